/*
 * Folder lookups that return single rows or row sets; a folder is found by ID or by path string,
 * and subfolders can be paged, sorted and filtered.
 */
using System;

namespace Dalrilia.Remote.PRC
{
    /// <summary>Manager interface for document folders.</summary>
    public interface IDocumentFolderManager
    {
        IObjectQueryRow GetRootFolder();
        IObjectQueryRow GetFolder(int folderID);
        IObjectQueryRow GetFolder(String folderPath);
        IObjectQuery GetSubFolders(int folderID);
        IObjectQuery GetSubFolders(int folderID, int startRow, int maxRows, ObjectProperty sortProperty, QueryFilter[] filters);
    }
}
