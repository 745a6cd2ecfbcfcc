/*
 * Manages collaboration documents and folders: check-out and check-in, copying, creation, lookup,
 * queries, removal and user subscriptions. A new item takes two calls: CreateNewDocument or
 * CreateNewFolder returns an object that can then be passed, as documentProperties or newFolder,
 * to InsertNewDocument or InsertNewFolder together with the parent folder. The subscription calls
 * come in overloads for a document or a folder.
 */
using System.IO;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    /// <summary>Manager interface for document objects.</summary>
    public interface IDocumentManager
    {
        /// <summary>
        /// Takes the new content as a Stream together with a comment and a language; keepCheckedOut
        /// chooses whether the document remains checked out afterwards.
        /// </summary>
        void CheckInDocument(IDocument document, string checkInComment, Stream inStream, string language,
                             bool keepCheckedOut);
        void CheckOutDocument(IDocument document);
        /// <summary>
        /// Takes arrays of both documents and folders, a source parent and a target folder, plus an
        /// inheritSecurity flag and a history comment.
        /// </summary>
        void CopyToFolder(IDocumentFolder sourceParentFolder, IDocumentFolder targetFolder, IDocument[] documentsToCopy,
                          IDocumentFolder[] foldersToCopy, bool inheritSecurity, string documentHistoryComment);
        IDocumentFilter CreateDocumentFilter();
        IDocumentFolderFilter CreateDocumentFolderFilter();
        IDocument CreateNewDocument(string name, string description);
        IDocumentFolder CreateNewFolder(string name, string description);
        IDocument GetDocument(int documentID);
        IDocumentFolder GetDocumentFolder(int folderID);
        int[] GetSubscribedUserIDs(IDocument document);
        /// <summary>
        /// Maps a project to an IDocumentFolder of the kind the folder-based query and insert
        /// methods accept.
        /// </summary>
        IDocumentFolder GetTopLevelFolder(IProject project);
        IDocument InsertNewDocument(IDocumentFolder parentFolder, IDocument documentProperties, string checkInComment,
                                    Stream inStream, string language, bool inheritSecurity);
        IDocumentFolder InsertNewFolder(IDocumentFolder parentFolder, IDocumentFolder newFolder, bool inheritSecurity);
        IDocument[] QueryDocuments(IDocumentFolder documentFolder, IDocumentFilter documentFilter);
        IDocumentFolder[] QueryFolders(IDocumentFolder folder, IDocumentFolderFilter queryfilter);
        void RemoveDocument(IDocument document);
        void RemoveDocumentFolder(IDocumentFolder folder);
        void SubscribeUsers(IDocument document, int[] userIDs);
        void UndoDocumentCheckout(IDocument document);
        int[] GetSubscribedUserIDs(IDocumentFolder documentFolder);
        IDocument[] QueryDocuments(IProject project, IDocumentFilter documentFilter);
        void SubscribeUsers(IDocumentFolder documentFolder, int[] userIDs);
        void UnsubscribeUsers(IDocumentFolder documentFolder, int[] userIDs);
        void UnsubscribeUsers(IDocument document, int[] userIDs);
    }
}
