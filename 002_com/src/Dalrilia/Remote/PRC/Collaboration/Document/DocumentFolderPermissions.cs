/*
 * Folder actions tested by IDocumentFolder.IsActionAllowed, coded in the 500 range like
 * FunctionalAreas.DocumentFolder.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    public enum DocumentFolderPermissions
    {
        InsertDocuments = 500,
        Copy = 501,
        Edit = 502,
        InsertSubfolders = 503,
        Delete = 506,
        EditSecurity = 508
    }
}
