using System;

using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.xp;

using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;

using IXPCollaborationDocumentProcedures = com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationDocumentProcedures;
using TransportDocument = com.dalrilia.remote.prc.collaboration.transport.client.XPDocument;
using TransportDocumentFolder = com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder;
using TransportIllegalArgumentException = com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException;

namespace com.dalrilia.remote.prc.collaboration.document
{
	/// <summary>
	/// Implementation of IXPDocumentManager
	/// </summary>
	public class XPDocumentManager : IXPDocumentManager
	{
		/// <summary>
		/// The session.
		/// </summary>
		private XPRemoteSession session;

		/// <summary>
		/// Instantiates a new XP document manager.
		/// </summary>
		/// <param name="session">The session.</param>
		public XPDocumentManager(XPRemoteSession session)
		{
			// The session is stored without a null check. A null session only fails when a method
			// first uses it.
			this.session = session;
		}

		/// <summary>
		/// Return a new query filter with all filter options set to their defaults.
		/// &lt;p&gt;This method calls no procedures.&lt;/p&gt;
		/// @return a new query filter
		/// </summary>
		public virtual IXPDocumentFilter createDocumentFilter()
		{
			return XPDocumentFilter.createNew();
		}

		/// <summary>
		/// Return a new query folder filter with all filter options set to their defaults.
		/// &lt;p&gt;This method calls no procedures.&lt;/p&gt;
		/// @return a new query folder filter
		/// </summary>
		public virtual IXPDocumentFolderFilter createDocumentFolderFilter()
		{
			return XPDocumentFolderFilter.createNew();
		}

		/// <summary>
		/// Return the list of documents within the specified project, matching the specified characteristics.
		/// @param project the project in which to search for documents
		/// @param documentFilter the search criteria - which documents to return.
		/// @return all documents in the specified project matching the query filter
		/// @throws IllegalArgumentException on null parameters, on the project being deleted, or the project being in a NEW state.
		/// </summary>
		public virtual IXPDocument[] queryDocuments(IXPProject project, IXPDocumentFilter documentFilter)
		{
			// The project must be live. Projects that are new or deleted are rejected before any
			// server call.
			XPDocumentVerifier.validCheck(project, "project", false);
			XPDocumentVerifier.validCheck(documentFilter, "documentFilter");
			IXPDocument[] rc = null;
			try
			{
				IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
				// The server call takes an array of project IDs. Exactly one is sent here.
				TransportDocument[] transportResult = proc.queryDocumentsInProjects(session.getLoginToken(), new int[] { project.getID() }, XPDocumentConvertor.impl(documentFilter).toTransport());
				rc = XPDocumentConvertor.docsFromTransport(transportResult, session);
			}
			catch (TransportIllegalArgumentException e)
			{
				// An argument error from the server is reported as internal, because the ID came
				// from an object that passed the state check.
				throw XPDocumentConvertor.createInternalException("Server rejected project ID: " + project.getID(), e);
			}
			catch (Exception e)
			{
				// The more specific transport catch above must stay before this general one, or it
				// would never be reached.
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Return the list of documents within the specified folder, matching the specified characteristics
		/// @param documentFolder the folder in which to search for documents
		/// @param documentFilter the search criteria - which documents to return.
		/// @return all documents in the specified folder matching the query filter
		/// @throws IllegalArgumentException on null parameters, on the folder being deleted, or the folder being in a NEW state.
		/// </summary>
		public virtual IXPDocument[] queryDocuments(IXPDocumentFolder documentFolder, IXPDocumentFilter documentFilter)
		{
			XPDocumentVerifier.validCheck(documentFolder, "documentFolder", false);
			XPDocumentVerifier.validCheck(documentFilter, "documentFilter");
			IXPDocument[] rc = null;
			try
			{
				IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
				// Folder queries work the same way, sending a one-element array of folder IDs.
				TransportDocument[] transportResult = proc.queryDocumentsInFolders(session.getLoginToken(), new int[] { documentFolder.getID() }, XPDocumentConvertor.impl(documentFilter).toTransport());
				rc = XPDocumentConvertor.docsFromTransport(transportResult, session);
			}
			catch (TransportIllegalArgumentException e)
			{
				throw XPDocumentConvertor.createInternalException("Server rejected folder ID: " + documentFolder.getID(), e);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Return the list of subfolders within the specified folder, matching the specified characteristics
		/// @param folder the folder in which to search for subfolders
		/// @param queryfilter the search criteria - which folders to return.
		/// @return all folders in the specified folder matching the query filter
		/// @throws IllegalArgumentException on null parameters, on the folder being deleted, or the folder being in a NEW state.
		/// </summary>
		public virtual IXPDocumentFolder[] queryFolders(IXPDocumentFolder folder, IXPDocumentFolderFilter queryfilter)
		{
			XPDocumentVerifier.validCheck(folder, "folder", false);
			XPDocumentVerifier.validCheck(queryfilter, "queryfilter");
			IXPDocumentFolder[] rc = null;
			try
			{
				IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
				// Only subfolders of the single given folder are queried, using the folder
				// filter's transport form.
				TransportDocumentFolder[] transportResult = proc.queryFolders(session.getLoginToken(), new int[] { folder.getID() }, XPDocumentConvertor.impl(queryfilter).toTransport());
				rc = XPDocumentConvertor.docFoldersFromTransport(transportResult, session);
			}
			catch (TransportIllegalArgumentException e)
			{
				throw XPDocumentConvertor.createInternalException("Server rejected folder ID: " + folder.getID(), e);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Return the document corresponding to the specified ID
		/// @param documentID the unique ID of the document to return
		/// @return the document corresponding to the ID
		/// @throws IllegalArgumentException on null parameters, or if the documentID does not refer to a valid document
		/// </summary>
		public virtual IXPDocument getDocument(int documentID)
		{
			// IDs must be positive. Zero or a negative value throws before the server is
			// contacted.
			XPDocumentVerifier.validCheck(documentID, "documentID");
			XPDocument rc = null;
			try
			{
				IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
				TransportDocument transportResult = proc.getDocument(session.getLoginToken(), documentID);
				// fromTransport is used to turn the server's result into a document object.
				rc = XPDocument.fromTransport(session, transportResult);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Return the folder corresponding to the specified ID
		/// @param folderID the unique ID of the folder to return
		/// @return the folder corresponding to the ID
		/// @throws IllegalArgumentException on null parameters, if the folderID does not refer to a valid folder, 
		/// or if the folder is temporary or a root folder.
		/// </summary>
		public virtual IXPDocumentFolder getDocumentFolder(int folderID)
		{
			// A positive ID check only. Whether a root or temporary folder is rejected is decided
			// by the server.
			XPDocumentVerifier.validCheck(folderID, "folderID");
			XPDocumentFolder rc = null;
			try
			{
				IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
				TransportDocumentFolder transportResult = proc.getDocumentFolder(session.getLoginToken(), folderID);
				// If the server returns null, fromTransport returns null, so a null folder can
				// come back without an exception.
				rc = XPDocumentFolder.fromTransport(session, transportResult);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Return the document corresponding to the root folder of the project specified.
		/// @param project the project for which to return the root folder
		/// @return the root folder of the project.
		/// @throws IllegalArgumentException on null params, a deleted project, or a NEW project
		/// </summary>
		public virtual IXPDocumentFolder getTopLevelFolder(IXPProject project)
		{
			XPDocumentVerifier.validCheck(project, "project", false);
			TransportDocumentFolder transportResult = null;
			try
			{
				// Unlike the other queries, the transport result is converted after the try block.
				// Conversion failures are therefore not translated.
				transportResult = session.getCollaborationDocumentProcedures().getTopLevelDocumentFolder(session.getLoginToken(), project.getID());
			}
			catch (TransportIllegalArgumentException e)
			{
				throw XPDocumentConvertor.createInternalException("Server rejected project ID: " + project.getID(), e);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			XPDocumentFolder rc = XPDocumentFolder.fromTransport(session, transportResult);
			return rc;
		}

		/// <summary>
		/// Permanently delete a document, including all old versions of the document.  
		/// This effectively performs XPDocument.delete() on argument document.
		/// May only be called by a user with the 'remove document' permission for the document.
		/// @param document the document to delete.  This object will be marked as 'deleted'.
		/// @throws IllegalArgumentException on null params, a deleted document, or a NEW document
		/// </summary>
		public virtual void removeDocument(IXPDocument document)
		{
			// Only null is checked here. The document's own delete() decides what happens for new
			// or deleted documents.
			XPDocumentVerifier.nullCheck(document, "document");
			XPDocumentConvertor.impl(document).delete();
		}

		/// <summary>
		/// Delete the specified folder from the database, as well as all documents and folders contained within it.  
		/// May only be called by a user with the 'remove document folders' permission for the folder.
		/// @param folder the folder to delete.  This object will be marked as 'deleted'.
		/// @throws IllegalArgumentException on null params, a deleted document, or a NEW document
		/// </summary>
		public virtual void removeDocumentFolder(IXPDocumentFolder folder)
		{
			XPDocumentVerifier.nullCheck(folder, "folder");
			// A live folder is removed on the server along with its contents. A new folder is only
			// marked deleted.
			XPDocumentConvertor.impl(folder).delete();
		}

		/// <summary>
		/// Creates a new document. This document may then be passed to IXPDocumentManager.insertNewDocument.
		/// @param name the name of the new document. If this does not include a file extension, the extension 
		/// of the first file inserted as the first version of this document will be appended to the name passed.
		/// @param description the description of the document
		/// @return a new document that may be passed to IXPDocumentManager.insertNewDocument
		/// @throws IllegalArgumentException on null params
		/// </summary>
		public virtual IXPDocument createNewDocument(String name, String description)
		{
			XPDocumentVerifier.validCheck(name, "name");
			XPDocumentVerifier.validCheck(description, "description");
			// The creator is always the session's current user. The user lookup happens after the
			// name and description checks.
			int userId = session.getUserManager().getCurrentUserID();
			XPDocument document = null;
			try
			{
				document = XPDocument.createNew(session, name, description, userId);
			}
			catch (XPIllegalArgumentException)
			{
				// Name and description were checked above, so an argument error here can only come
				// from the user ID.
				throw XPDocumentConvertor.createInternalException("Session has invalid user ID: " + userId);
			}
			return document;
		}

		/// <summary>
		/// Insert a new folder into the specified parent folder.  The folder to insert must be new.
		/// @param parentFolder the folder into which to insert the new folder
		/// @param newFolder the folder to insert.  This folder must be in the new state.
		/// @param inheritSecurity if true, the folder will inherit the security set on the parent folder.  Otherwise, it will get default security.
		/// @return the inserted folder
		/// @throws IllegalArgumentException on null parameters, a deleted parent folder, or a NEW parent folder
		/// </summary>
		public virtual IXPDocumentFolder insertNewFolder(IXPDocumentFolder parentFolder, IXPDocumentFolder newFolder, bool inheritSecurity)
		{
			XPDocumentVerifier.validCheck(parentFolder, "parentFolder", false);
			// The new folder may be new but not deleted. The state check inside insert then
			// requires it to be exactly new.
			XPDocumentVerifier.validCheck(newFolder, "newFolder", true);
			XPDocumentConvertor.impl(newFolder).insert(XPDocumentConvertor.impl(parentFolder), inheritSecurity);
			// The same object passed in is returned, now live, with the server-assigned ID and
			// dates.
			return newFolder;
		}

		/// <summary>
		/// Create a new folder that has not yet been inserted into the database.  This folder may then be
		/// passed to IXPDocumentManager.insertNewFolder.
		/// @param name the name of the folder
		/// @param description a description of the folder
		/// @return a new folder.  This folder may then be passed to IXPDocumentManager.insertNewFolder.
		/// @throws IllegalArgumentException on null parameters
		/// </summary>
		public virtual IXPDocumentFolder createNewFolder(String name, String description)
		{
			// There is no local null check on name or description. createNew checks them, and a
			// null there raises XPNullPointerException, which is not caught below.
			int userId = session.getUserManager().getCurrentUserID();
			XPDocumentFolder folder = null;
			try
			{
				folder = XPDocumentFolder.createNew(session, name, description, userId);
			}
			catch (XPIllegalArgumentException)
			{
				// Only the argument exception is translated, and among createNew's checks only the
				// user ID raises it.
				throw XPDocumentConvertor.createInternalException("Session has invalid user ID: " + userId);
			}
			return folder;
		}

		/// <summary>
		/// Insert the given document into the specified folder, checked into the system. The document to insert must be new. 
		/// After this method completes successfully, the document will be in the 'live' state, and the version of the 
		/// inserted file will be FIRST_VERSION.
		/// @param parentFolder the folder into which to insert this new document
		/// @param document the document to insert.  This document must be in the new state.
		/// @param checkInComment a comment about the creation of this document's first version
		/// @param inStream contents and name for the document's version XP_FILE_VERSION_FIRST_VERSION
		/// @param language identifies the language used for encoding all character-based aspects of the document
		/// @param inheritSecurity if true, the document will inherit the security set on the parent folder.  Otherwise, it will get default security.
		/// @throws CollaborationDocumentConcurrencyException if the specified parent folder has new security that was overwritten by another user
		/// @throws XPFileSizeException if the file represented by this input stream is too large for the Service
		/// @throws XPIllegalStateException on a document that is not new, or a folder that is not live
		/// @throws IllegalArgumentException on null params, a deleted folder, or a NEW folder
		/// </summary>
		public virtual IXPDocument insertNewDocument(IXPDocumentFolder parentFolder, IXPDocument document, String checkInComment, XPInputStream inStream, String language, bool inheritSecurity)
		{
			XPDocumentVerifier.validCheck(parentFolder, "parentFolder", false);
			// true allows the document to be in the new state. The document's insert enforces the
			// rest of the state rules.
			XPDocumentVerifier.validCheck(document, "document", true);
			XPDocumentConvertor.impl(document).insert(XPDocumentConvertor.impl(parentFolder), checkInComment, inStream, language, inheritSecurity);
			return document;
		}

		/// <summary>
		/// Reserve a new version number on an existing document for use in checkIn. The specified file is copied to that version on 
		/// check-in and its contents are stored internally as the next version. This document can be retrieved by calling the 
		/// document methods.
		/// If the document being checked out has new security that has not yet been stored, this call will also save the 
		/// pending document.

		///	In this release, binary files are subject to the following two rules when checked out using the web services interface:
		///	(1) The file contents must remain binary.
		///	(2) The file contents cannot be changed during the check-out, whether they are binary or not.  
		///	
		/// &lt;p&gt;In a calls on documents in projects with name localization turned on, if a locale is specified, it will be used.  Otherwise the
		/// name will not be localized.  If this is not the desired outcome, first call setLocale() on the session passed in to 
		/// createCollaborationFactoryFromSession, then call this method&lt;/p&gt;
		/// @param document the document to check out
		/// @throws XPConflictException if the document is already checked out by another user
		/// @throws XPIdRemovedException if the document does not exist
		/// @throws CollaborationDocumentConcurrencyException if the argument document has new security that was overwritten by another user
		/// @throws XPConcurrencyException if the argument document's security is overwritten during the checkout
		/// @throws XPSecurityException if the user does not have permission to check out the resource
		/// @throws XPIllegalStateException if the document is not live
		/// @throws IllegalArgumentException if the document is new or deleted, or if the user is null or deleted
		/// </summary>
		public virtual void checkOutDocument(IXPDocument document)
		{
			// The document must be live before checkOut is delegated to the document object.
			XPDocumentVerifier.validCheck(document, "document", false);
			XPDocumentConvertor.impl(document).checkOut();
		}

		/// <summary>
		/// Void a previous checkOut of the document's physical data &#45;&#45; cancels a checkout.  If   
		/// the document being checked out has new security that has not yet been stored, this call will 
		/// also save the pending document.
		/// &lt;p&gt;In a calls on documents in projects with name localization turned on, if a locale is specified, it will be used.  Otherwise the
		/// name will not be localized.  If this is not the desired outcome, first call setLocale() on the session passed in to 
		/// createCollaborationFactoryFromSession, then call this method&lt;/p&gt;
		/// @param document the document whose checkout is to be undone
		/// @throws XPConflictException if the document is not already checked out, or was checked out by another user
		/// @throws XPIdRemovedException if the document does not exist
		/// @throws CollaborationDocumentConcurrencyException if the argument document has new security that was overwritten by another user
		/// @throws XPConcurrencyException if the argument document's security is overwritten during the checkout cancellation
		/// @throws XPSecurityException if the user does not have permission to check in the resource
		/// @throws XPIllegalStateException if the document is not live
		/// @throws IllegalArgumentException if the document is new or deleted, or if the user is null or deleted
		/// </summary>
		public virtual void undoDocumentCheckout(IXPDocument document)
		{
			// The same live-state requirement applies before the document undoes its own checkout.
			XPDocumentVerifier.validCheck(document, "document", false);
			XPDocumentConvertor.impl(document).undoCheckOut();
		}

		/// <summary>
		/// Check in the next version of a document.
		///	In this release, binary files are subject to the following two rules when checked out using the web services interface:
		///	(1) The file contents must remain binary.
		///	(2) The file contents cannot be changed during the check-out, whether they are binary or not.  
		///	&lt;p&gt;In a calls on documents in projects with name localization turned on, if a locale is specified, it will be used.  Otherwise the
		///	name will not be localized.  If this is not the desired outcome, first call setLocale() on the session passed in to 
		///	createCollaborationFactoryFromSession, then call this method&lt;/p&gt;
		///	@param document the document to check in
		///	@param checkInComment the version history comment
		///	@param inStream xiFile must represent a file previously checked out if and only if argument keepCheckedOut is true. 
		///	The file name must be that of the checked out file with an  
		///	extension matching the current version name extension when the document is in the localized workflow state, and an 
		///	extension matching the next version name extension. The output file's name is set (i.e. queryOutputName returns non-null) 
		///	on completion. The contents of xiFile are moved to the new checked-out version, and the local file ceases to exist.
		///	If keepCheckedOut is true, the new version's content is only an empty file with the specified name.
		///	If this document has a reference type, this file will be ignored.
		///	@param lang String representation of language of document
		///	@param keepCheckedOut true to keep document checked out after  document is checked in
		///	@throws XPConflictException if the document is not checked out
		///	@throws XPIdRemovedException if the document does not exist
		///	@throws XPFileSizeException if the file represented by this input stream is too large for the Service
		///	@throws XPSecurityException if the user does not have permission to check in the resource
		///	@throws XPIllegalStateException if the document is not live
		///	@throws IllegalArgumentException on deleted or new document, null params, or a deleted user
		///	</summary>
		public virtual void checkInDocument(IXPDocument document, String checkInComment, XPInputStream inStream, String lang, bool keepCheckedOut)
		{
			XPDocumentVerifier.validCheck(document, "document", false);
			// The parameters for the comment, stream and language are passed on without local
			// checks.
			XPDocumentConvertor.impl(document).checkIn(checkInComment, inStream, lang, keepCheckedOut);
		}

		/// <summary>
		/// Copy the specified folders and documents to a new parent folder.  A copy is defined as generating a new name
		/// for the document being copied to prevent duplicate names. 
		/// &lt;p&gt;In a calls on documents in projects with name localization turned on, if a locale is specified, it will be used.  Otherwise the
		/// name will not be localized.  If this is not the desired outcome, first call setLocale() on the session passed in to 
		/// createCollaborationFactoryFromSession, then call this method&lt;/p&gt;
		/// @param sourceParentFolder the parent folder of the folders and documents that will be copied, must not be null
		/// @param targetFolder the destination folder, must not be null
		/// @param documentsToCopy the documents to copy, must no be null
		/// @param foldersToCopy the folders to copy, must not be null
		/// @param inheritSecurity defines if the copied folders and documents will retain their current security or 
		/// inherit the security of the target location
		/// @param documentHistoryComment the comment that will be placed in the version history of all the documents  that are copied
		/// @exception XPConflictException if any of the documents or folders is checked out
		/// @exception IllegalArgumentException on deleted or new folders, null params, or 
		/// empty list of documents or folders to copy.
		/// </summary>
		public virtual void copyToFolder(IXPDocumentFolder sourceParentFolder, IXPDocumentFolder targetFolder, IXPDocument[] documentsToCopy, IXPDocumentFolder[] foldersToCopy, bool inheritSecurity, String documentHistoryComment)
		{
			XPDocumentVerifier.validCheck(sourceParentFolder, "sourceParentFolder", false);
			XPDocumentVerifier.validCheck(targetFolder, "targetFolder", false);
			// Each element must be live. An empty array is not rejected here, despite what the
			// summary says, because this overload only loops over the elements.
			XPDocumentVerifier.validCheck(documentsToCopy, "documentsToCopy", false);
			XPDocumentVerifier.validCheck(foldersToCopy, "foldersToCopy", false);
			// The history comment must not be null. An empty string is accepted.
			XPDocumentVerifier.validCheck(documentHistoryComment, "documentHistoryComment");
			try
			{
				// Objects are reduced to their IDs, and the copy runs as a single server call.
				session.getCollaborationDocumentProcedures().copyToFolder(session.getLoginToken(), sourceParentFolder.getID(), targetFolder.getID(), XPDocumentConvertor.ToIdArray(documentsToCopy), XPDocumentConvertor.ToIdArray(foldersToCopy), inheritSecurity, documentHistoryComment);
			}
			catch (TransportIllegalArgumentException e)
			{
				// The server's argument rejection is reported as internal, without saying which ID
				// caused it.
				throw XPDocumentConvertor.createInternalException("Server rejected copy operation", e);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}

		/// <summary>
		/// @return a list of user ids that are subscribed to the argument document folder.
		/// @param documentFolder the folder from which to get the list of subscribed users
		/// @throws IllegalArgumentException if the document folder or its parent project are null or deleted
		/// @throws XPSecurityException if the current user does not have the login permission for the current project and role type
		/// </summary>
		public virtual int[] getSubscribedUserIDs(IXPDocumentFolder documentFolder)
		{
			XPDocumentVerifier.validCheck(documentFolder, "documentFolder", false);
			XPDocumentFolder folder = XPDocumentConvertor.impl(documentFolder);
			int[] rc = null;
			try
			{
				// A subscription is addressed by class ID, object ID and containing project, so
				// the same procedure serves folders and documents.
				rc = session.getCollaborationSubscriptionProcedures().getSubscribedUserIDs(session.getLoginToken(), XPClassID.DOCUMENT_FOLDER.intValue(), folder.getID(), folder.getContainingProjectId());
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Subscribe the users identified by the array of user ids to the argument document folder. Any error will abort all the 
		/// creation of subscriptions.
		/// &lt;p&gt;If a user is already subscribed to the specified folder, this call will have no effect.&lt;/p&gt;
		/// @param documentFolder the folder to subscribe the users to
		/// @param userIDs the user ids of the users to subscribe to the folder. Duplicate ids will be ignored.
		/// @throws IllegalArgumentException on a null param, or a param that refers to a deleted document folder
		/// @throws XPSecurityException if the current user does not have the login permission for the project's type
		/// </summary>
		public virtual void subscribeUsers(IXPDocumentFolder documentFolder, int[] userIDs)
		{
			XPDocumentVerifier.validCheck(documentFolder, "documentFolder", false);
			// false makes an empty ID array an error, and every ID must be positive. The error
			// name carries the index, such as "userIDs:2".
			XPDocumentVerifier.validCheck(userIDs, "userIDs", false);
			XPDocumentFolder folder = XPDocumentConvertor.impl(documentFolder);
			try
			{
				// Duplicates are passed on as they are. Ignoring them is left to the server.
				session.getCollaborationSubscriptionProcedures().subscribeUsers(session.getLoginToken(), XPClassID.DOCUMENT_FOLDER.intValue(), folder.getID(), folder.getContainingProjectId(), userIDs);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}

		/// <summary>
		/// Unsubscribe the users identified by the array of user ids from the argument document folder. Any error will abort all the 
		/// removal of subscriptions. 
		/// &lt;p&gt;If a user is not subscribed to the specified folder, she will simply be skipped without an under the hood error.&lt;/p&gt;
		/// @param documentFolder the folder to unsibscribe the users from
		/// @param userIDs the user ids of the users to remove the subscription to the folder
		/// @throws IllegalArgumentException on a null param, or a param that refers to a deleted document folder
		/// @throws XPSecurityException if the current user does not have the login permission for the project's type
		/// </summary>
		public virtual void unsubscribeUsers(IXPDocumentFolder documentFolder, int[] userIDs)
		{
			XPDocumentVerifier.validCheck(documentFolder, "documentFolder", false);
			XPDocumentVerifier.validCheck(userIDs, "userIDs", false);
			XPDocumentFolder folder = XPDocumentConvertor.impl(documentFolder);
			try
			{
				// The same class and project addressing is used as for subscribing.
				session.getCollaborationSubscriptionProcedures().unsubscribeUsers(session.getLoginToken(), XPClassID.DOCUMENT_FOLDER.intValue(), folder.getID(), folder.getContainingProjectId(), userIDs);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}

		/// <summary>
		/// @return a list of user ids that are subscribed to the argument document.
		/// @param document the document from which to get the list of subscribed users
		/// @throws IllegalArgumentException if the document or its parent project are null or 
		/// @throws XPSecurityException if the current user does not have the login permission for the current project and role type
		/// </summary>
		public virtual int[] getSubscribedUserIDs(IXPDocument document)
		{
			XPDocumentVerifier.validCheck(document, "document", false);
			XPDocument doc = XPDocumentConvertor.impl(document);
			int[] rc = null;
			try
			{
				// The document versions also map server argument rejections to an internal
				// exception, which the folder versions do not.
				rc = session.getCollaborationSubscriptionProcedures().getSubscribedUserIDs(session.getLoginToken(), XPClassID.DOCUMENT.intValue(), doc.getID(), doc.getContainingProjectId());
			}
			catch (TransportIllegalArgumentException e)
			{
				// The ID in this message is read from the interface, not from the doc object
				// passed to the server, but both are the same instance.
				throw XPDocumentConvertor.createInternalException("Server rejected document ID: " + document.getID(), e);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			return rc;
		}

		/// <summary>
		/// Subscribe the users identified by the array of user ids to the argument document. Any error will abort all the creation 
		/// of subscriptions.
		/// &lt;p&gt;If a user is already subscribed to the specified document, this call will have no effect.&lt;/p&gt;
		/// @param document the document to subscribe the users to
		/// @param userIDs the user ids of the users to subscribe to the document. Duplicate ids will be ignored.
		/// @throws IllegalArgumentException on a null param, or a param that refers to a deleted document 
		/// @throws XPSecurityException if the current user does not have the login permission for the project's type
		/// </summary>
		public virtual void subscribeUsers(IXPDocument document, int[] userIDs)
		{
			XPDocumentVerifier.validCheck(document, "document", false);
			XPDocumentVerifier.validCheck(userIDs, "userIDs", false);
			XPDocument doc = XPDocumentConvertor.impl(document);
			try
			{
				session.getCollaborationSubscriptionProcedures().subscribeUsers(session.getLoginToken(), XPClassID.DOCUMENT.intValue(), doc.getID(), doc.getContainingProjectId(), userIDs);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}

		/// <summary>
		/// Unsubscribe the users identified by the array of user ids from the argument document. Any error will abort all the 
		/// removal of subscriptions. 
		/// &lt;p&gt;If a user is not subscribed to the specified document, she will simply be skipped without an under the hood error.&lt;/p&gt;
		/// @param document the document to unsibscribe the users from
		/// @param userIDs the user ids of the users to remove the subscription to the document
		/// @throws IllegalArgumentException on a null param, or a param that refers to a deleted document 
		/// @throws XPSecurityException if the current user does not have the login permission for the project's type
		/// </summary>
		public virtual void unsubscribeUsers(IXPDocument document, int[] userIDs)
		{
			XPDocumentVerifier.validCheck(document, "document", false);
			XPDocumentVerifier.validCheck(userIDs, "userIDs", false);
			XPDocument doc = XPDocumentConvertor.impl(document);
			try
			{
				session.getCollaborationSubscriptionProcedures().unsubscribeUsers(session.getLoginToken(), XPClassID.DOCUMENT.intValue(), doc.getID(), doc.getContainingProjectId(), userIDs);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}
	}
}
