/*
 * Declares the Documents calls a web service client makes, each led by the login token. Documents
 * and folders are addressed by int IDs, the queries take arrays of project or parent folder IDs,
 * and file bytes travel in XPBinaryContainer values on check-in, insert and content download.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.rat;
using System;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the Documents module
	/// 
	/// </summary>
	public interface IXPCollaborationDocumentProcedures
	{
		XPDocument getDocument(System.String loginToken, int documentID);
		XPDocumentFolder getDocumentFolder(System.String loginToken, int documentFolderID);
		XPDocumentFolder getTopLevelDocumentFolder(System.String loginToken, int projectID);
		/// <summary>
		/// The updateSecurity flag travels with the object; storeDocumentFolder takes the same
		/// flag.
		/// </summary>
		XPDocument storeDocument(System.String loginToken, XPDocument document, bool updateSecurity);
		XPDocumentFolder storeDocumentFolder(System.String loginToken, XPDocumentFolder documentFolder, bool updateSecurity);
		void removeDocument(System.String loginToken, int documentID);
		void removeDocumentFolder(System.String loginToken, int documentFolderID);
		XPDocument[] queryDocumentsInProjects(System.String loginToken, int[] projectIDs, XPDocumentFilter documentFilter);
		XPDocument[] queryDocumentsInFolders(System.String loginToken, int[] documentFolderIDs, XPDocumentFilter documentFilter);
		XPDocumentFolder[] queryFolders(System.String loginToken, int[] parentFolderIDs, XPDocumentFolderFilter documentFolderFilter);
		XPDocumentVersion[] getDocumentVersions(System.String loginToken, int documentID);
		XPObjectReference[] getObjectReferences(System.String loginToken, int documentID);
		/// <summary>
		/// One call can copy documents and folders together through the two ID arrays; the single
		/// inheritSecurity flag and history comment cover the whole batch.
		/// </summary>
		void copyToFolder(System.String loginToken, int sourceParentFolderID, int targetFolderID, int[] documentIDsToCopy, int[] folderIDsToCopy, bool inheritSecurity, System.String documentHistoryComment);
		XPDocument checkOutDocument(System.String loginToken, int documentID);
		/// <summary>
		/// keepCheckedOut lets the same call send the new data and leave the document checked out;
		/// lang and the comment go with the new content.
		/// </summary>
		XPDocument checkInDocument(System.String loginToken, int documentID, System.String checkInComment, System.String lang, XPBinaryContainer data, bool keepCheckedOut);
		XPDocument insertNewDocument(System.String loginToken, int parentFolderID, XPDocument document, System.String checkInComment, System.String lang, XPBinaryContainer data, bool inheritSecurity);
		XPDocumentFolder insertNewFolder(System.String loginToken, int parentFolderID, XPDocumentFolder folder, bool inheritSecurity);
		XPDocument undoDocumentCheckout(System.String loginToken, int documentID);
		/// <summary>
		/// The version argument picks which version's bytes come back; getDocumentVersions lists
		/// the versions of a document.
		/// </summary>
		XPBinaryContainer getDocumentContent(System.String loginToken, int documentID, int version);
		int getPublishedToPortalDocumentID(System.String loginToken, int documentID);
	}
}
