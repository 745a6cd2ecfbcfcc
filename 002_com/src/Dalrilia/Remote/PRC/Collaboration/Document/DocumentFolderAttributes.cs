/*
 * Folder attributes: Name 0, LastModified 1, and NoOrder -1 as for documents.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    /// <summary>Folder Attributes</summary>
    public enum DocumentFolderAttributes
    {
        Name = 0,
        LastModified = 1,
        NoOrder = -1
    }
}
