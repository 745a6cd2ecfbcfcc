/*
 * Entry point for document storage. It queries by project or folder through filters it creates,
 * fetches and removes documents and folders, inserts new ones, checks documents in and out, copies
 * them, and manages subscribers. createNewDocument and createNewFolder return objects of the types
 * that insertNewDocument and insertNewFolder accept as the document properties and the new folder,
 * placed under a given parent folder.
 */
using System;
using com.dalrilia.openfoundation.io;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.document
{

	public interface IXPDocumentManager
	{
		// query
		IXPDocumentFilter createDocumentFilter();
		IXPDocumentFolderFilter createDocumentFolderFilter();
		IXPDocument[] queryDocuments(IXPProject project, IXPDocumentFilter documentFilter);
		IXPDocument[] queryDocuments(IXPDocumentFolder documentFolder, IXPDocumentFilter documentFilter);
		IXPDocumentFolder[] queryFolders(IXPDocumentFolder folder, IXPDocumentFolderFilter queryfilter);
		// get object
		IXPDocument getDocument(int documentID);
		IXPDocumentFolder getDocumentFolder(int folderID);
		/// <summary>
		/// The top-level folder of a project has the IXPDocumentFolder type, so it can be passed to
		/// queryFolders and queryDocuments as a starting folder.
		/// </summary>
		IXPDocumentFolder getTopLevelFolder(IXPProject project);
		// remove object
		void removeDocument(IXPDocument document);
		void removeDocumentFolder(IXPDocumentFolder folder);
		// create new object
		IXPDocument createNewDocument(String name, String description);
		IXPDocumentFolder insertNewFolder(IXPDocumentFolder parentFolder, IXPDocumentFolder newFolder, bool inheritSecurity);
		IXPDocumentFolder createNewFolder(String name, String description);
		// document operation
		IXPDocument insertNewDocument(
			IXPDocumentFolder parentFolder,
			IXPDocument documentProperties,
			String checkInComment,
			XPInputStream inStream,
			String language,
			bool inheritSecurity);
		void checkOutDocument(IXPDocument document);
		/// <summary>
		/// Check-in takes a comment, a new content stream, a language and a keepCheckedOut flag.
		/// </summary>
		void checkInDocument(
			IXPDocument document,
			String checkInComment,
			XPInputStream inStream,
			String language,
			bool keepCheckedOut);
		void undoDocumentCheckout(IXPDocument document);
		// copy
		void copyToFolder(
			IXPDocumentFolder sourceParentFolder,
			IXPDocumentFolder targetFolder,
			IXPDocument[] documentsToCopy,
			IXPDocumentFolder[] foldersToCopy,
			bool inheritSecurity,
			String documentHistoryComment);
		// subscribe/unsubscribe
		int[] getSubscribedUserIDs(IXPDocumentFolder documentFolder);
		/// <summary>
		/// Subscriptions are kept per folder and per document as arrays of user IDs.
		/// </summary>
		void subscribeUsers(IXPDocumentFolder documentFolder, int[] userIDs);
		void unsubscribeUsers(IXPDocumentFolder documentFolder, int[] userIDs);
		int[] getSubscribedUserIDs(IXPDocument document);
		void subscribeUsers(IXPDocument document, int[] userIDs);
		void unsubscribeUsers(IXPDocument document, int[] userIDs);

	}
}
