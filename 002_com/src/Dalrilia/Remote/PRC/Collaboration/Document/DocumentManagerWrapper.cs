/*
 * Adapts an IXPDocumentManager to the IDocumentManager interface used on the .NET side, so callers
 * deal only with wrapper types and .NET exceptions. Each method unwraps its DocumentWrapper,
 * DocumentFolderWrapper, filter or ProjectWrapper arguments to their XP objects through
 * getUnderlyingObject. It then forwards the call to the one stored manager and wraps any XP
 * objects that come back in fresh wrappers. XP exceptions from the call are rethrown as .NET or
 * collaboration exceptions that carry only the original message, and XPRemoteException becomes a
 * SOAP server fault. Batch operations turn XPMultipleObjectException into a
 * MultipleObjectException keyed by object ID, and the class keeps no state beyond the wrapped
 * manager, so calls need no set order.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using com.dalrilia.remote.prc.collaboration.document;
namespace Dalrilia.Remote.PRC.Collaboration.Document
{
	/// <summary>
	/// Every operation is a thin forwarding call that adds only argument unwrapping, result
	/// wrapping and exception translation; there is no cache or other state of its own beyond the
	/// manager reference.
	/// </summary>
	internal class DocumentManagerWrapper : IDocumentManager
	{
		/// <summary>
		/// The only state. It is set once in the constructor and dereferenced by every member,
		/// including ToString.
		/// </summary>
		private IXPDocumentManager wrappedInterface;
		/// <summary>
		/// Stores the reference as given, with no null check; the field is never reassigned, so one
		/// wrapper instance always talks to the same manager.
		/// </summary>
		public DocumentManagerWrapper(com.dalrilia.remote.prc.collaboration.document.IXPDocumentManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		/// <summary>
		/// Returns the wrapped manager itself. This is the same unwrapping hook that this class
		/// calls on DocumentWrapper, DocumentFolderWrapper and the filter wrappers to reach their
		/// XP objects.
		/// </summary>
		public virtual object getUnderlyingObject()
		{
			return wrappedInterface;
		}
		/// <summary>
		/// Forwards a check-in of new content for an existing document. The stream is handed on
		/// wrapped and is not read or closed here, so its position and lifetime stay with the
		/// caller and the underlying manager.
		/// </summary>
		public virtual void CheckInDocument(IDocument document, System.String checkInComment, System.IO.Stream inStream, System.String language, bool keepCheckedOut)
		{
			try
			{
				// A null document passes through as null, leaving the null check to the manager. A
				// non-null IDocument that is not a DocumentWrapper fails the cast with
				// InvalidCastException, which none of the catch clauses below intercept.
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				System.String comment = checkInComment;
				// XPInputStream adapts the .NET Stream to the type the XP manager takes; it is
				// constructed even when inStream is null.
				com.dalrilia.openfoundation.io.XPInputStream xpStream = new com.dalrilia.openfoundation.io.XPInputStream(inStream);
				System.String lang = language;
				bool keepOut = keepCheckedOut;
				// The locals above are plain aliases of the parameters, so the strings and the
				// bool reach the manager unchanged.
				wrappedInterface.checkInDocument(xpDocument, comment, xpStream, lang, keepOut);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				// Only the message survives each translation: the new exception is built from
				// GetMessage alone, so the XP exception's type, stack trace and any cause are not
				// attached. XP exceptions that match none of these clauses propagate unchanged.
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				// The rethrown NullReferenceException has the same type as one raised by .NET
				// inside this wrapper, so callers cannot tell the two sources apart by type.
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				// C# tests catch clauses top to bottom. Listing this clause before the
				// XPCollaborationException one means callers still get the specific
				// PermissionDeniedException if the permission type is a subtype of it.
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				// Catches XPCollaborationException and any of its subtypes not already caught
				// above.
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				// SoapException with ServerFaultCode marks the failure as a server-side SOAP fault
				// rather than an error in the caller's request.
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Follows the same unwrap, forward and translate pattern as CheckInDocument, with no
		/// stream or comment involved.
		/// </summary>
		public virtual void CheckOutDocument(IDocument document)
		{
			try
			{
				// Null passes through as null. Any IDocument not built as a DocumentWrapper fails
				// the cast before the manager is called.
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				wrappedInterface.checkOutDocument(xpDocument);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Copies a mix of documents and folders from one parent folder into another in a single
		/// call. Per-object failures come back together as one MultipleObjectException.
		/// </summary>
		public virtual void CopyToFolder(IDocumentFolder sourceParentFolder, IDocumentFolder targetFolder, IDocument[] documentsToCopy, IDocumentFolder[] foldersToCopy, bool inheritSecurity, System.String documentHistoryComment)
		{
			try
			{
				// The two folders are unwrapped independently, so either one may reach the manager
				// as null.
				IXPDocumentFolder xpSourceFolder = (sourceParentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) sourceParentFolder).getUnderlyingObject();
				IXPDocumentFolder xpTargetFolder = (targetFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) targetFolder).getUnderlyingObject();
				// documentsToCopy and foldersToCopy must be non-null, because their Length is read
				// directly and a null array raises NullReferenceException here, outside the XP
				// translation. An empty array is accepted and yields an empty XP array.
				IXPDocument[] xpDocuments = new IXPDocument[documentsToCopy.Length];
				for (int i = 0; i < documentsToCopy.Length; i++)
				{
					IXPDocument tempObj;
					// Elements are unwrapped one by one at the same index, so a null entry stays
					// null in place and the arrays line up: index 2 of documentsToCopy becomes
					// index 2 of xpDocuments.
					tempObj = (documentsToCopy[i] == null) ? null : (IXPDocument) ((DocumentWrapper) documentsToCopy[i]).getUnderlyingObject();
					xpDocuments[i] = tempObj;
				}
				// Folders follow the same index-preserving conversion, through
				// DocumentFolderWrapper.
				IXPDocumentFolder[] xpFolders = new IXPDocumentFolder[foldersToCopy.Length];
				for (int i = 0; i < foldersToCopy.Length; i++)
				{
					IXPDocumentFolder tempObj;
					tempObj = (foldersToCopy[i] == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) foldersToCopy[i]).getUnderlyingObject();
					xpFolders[i] = tempObj;
				}
				bool inherit = inheritSecurity;
				System.String historyComment = documentHistoryComment;
				wrappedInterface.copyToFolder(xpSourceFolder, xpTargetFolder, xpDocuments, xpFolders, inherit, historyComment);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
			catch (com.dalrilia.remote.prc.collaboration.XPMultipleObjectException ex)
			{
				// C# rejects a catch clause that follows a clause for one of its base types.
				// Because this clause comes after the XPCollaborationException and
				// XPRemoteException clauses, XPMultipleObjectException derives from neither of
				// them.
				MultipleObjectException mex = new MultipleObjectException(ex.GetMessage());
				// getIds lists the objects that failed. Each ID is looked up with
				// getCauseException and its cause is translated with the single-object mapping,
				// extended with IllegalArgument and NameAlreadyInUse.
				int[] tempIntArray = ex.getIds();
				for (int i = 0; i < tempIntArray.Length; i++)
				{
					System.Exception tempException;
					com.dalrilia.openfoundation.util.XPException tempExp;
					tempExp = ex.getCauseException(tempIntArray[i]);
					// The type tests run in order, the first match wins, and anything unmatched
					// becomes a generic CollaborationException. For example, IDs {7, 12} with an
					// XPPermissionDeniedException and an unlisted XP cause give the entries 7 →
					// PermissionDeniedException and 12 → CollaborationException, each with its
					// cause's message.
					if (tempExp is com.dalrilia.openfoundation.util.XPIllegalStateException)
						tempException = new System.InvalidOperationException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.openfoundation.util.XPNullPointerException)
						tempException = new System.NullReferenceException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.openfoundation.util.XPIllegalArgumentException)
						tempException = new System.ArgumentException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException)
						tempException = new NameAlreadyInUseException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException)
						tempException = new PermissionDeniedException(tempExp.GetMessage());
					else
						tempException = new CollaborationException(tempExp.GetMessage());
					// Each entry is stored under the ID the XP exception used, so callers can
					// match every failure to its object. When getIds returns no IDs, mex is thrown
					// with no entries.
					mex.AddException(tempIntArray[i], tempException);
				}
				// Thrown only after every ID has been translated, so the caller sees the whole
				// batch at once.
				throw mex;
			}
		}
		/// <summary>
		/// There is no try block, so any exception from createDocumentFilter passes through
		/// untranslated.
		/// </summary>
		public virtual IDocumentFilter CreateDocumentFilter()
		{
			IXPDocumentFilter tempObj = wrappedInterface.createDocumentFilter();
			IDocumentFilter tempRetObj;
			// A null XP filter gives null; otherwise a new DocumentFilterWrapper is built, which
			// QueryDocuments later casts back to reach the XP filter.
			tempRetObj = (tempObj == null)?null:new DocumentFilterWrapper(tempObj);
			return tempRetObj;
		}
		/// <summary>
		/// Counterpart for folder filters, consumed by QueryFolders, and likewise untranslated on
		/// failure.
		/// </summary>
		public virtual IDocumentFolderFilter CreateDocumentFolderFilter()
		{
			IXPDocumentFolderFilter tempObj = wrappedInterface.createDocumentFolderFilter();
			IDocumentFolderFilter tempRetObj;
			tempRetObj = (tempObj == null)?null:new DocumentFolderFilterWrapper(tempObj);
			return tempRetObj;
		}
		/// <summary>
		/// Only XPNullPointerException is translated here; any other exception from
		/// createNewDocument propagates unchanged.
		/// </summary>
		public virtual IDocument CreateNewDocument(System.String name, System.String description)
		{
			try
			{
				System.String documentName = name;
				System.String documentDescription = description;
				IXPDocument tempObj = wrappedInterface.createNewDocument(documentName, documentDescription);
				IDocument tempRetObj;
				// The result is a DocumentWrapper, the concrete type that every IDocument
				// parameter in this class is cast back to, so documents made here can be passed
				// straight back in.
				tempRetObj = (tempObj == null)?null:new DocumentWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}
		/// <summary>
		/// Folder counterpart of CreateNewDocument. The DocumentFolderWrapper it returns is the
		/// type InsertNewFolder unwraps as newFolder.
		/// </summary>
		public virtual IDocumentFolder CreateNewFolder(System.String name, System.String description)
		{
			try
			{
				System.String folderName = name;
				System.String folderDescription = description;
				IXPDocumentFolder tempObj = wrappedInterface.createNewFolder(folderName, folderDescription);
				IDocumentFolder tempRetObj;
				tempRetObj = (tempObj == null)?null:new DocumentFolderWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}
		/// <summary>
		/// Looks up one document by ID and wraps it. A null result from the manager is returned as
		/// null rather than raised.
		/// </summary>
		public virtual IDocument GetDocument(int documentID)
		{
			try
			{
				System.Int32 id = documentID;
				IXPDocument tempObj = wrappedInterface.getDocument(id);
				IDocument tempRetObj;
				// Each call builds a new DocumentWrapper, so fetching the same ID twice yields two
				// distinct wrapper objects, and reference equality between them does not hold.
				tempRetObj = (tempObj == null)?null:new DocumentWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				// XPNullPointerException has no clause in this method, so it reaches the caller
				// untranslated unless it derives from a caught type.
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Folder counterpart of GetDocument, with the same null handling and exception mapping;
		/// each call wraps the result in a new DocumentFolderWrapper.
		/// </summary>
		public virtual IDocumentFolder GetDocumentFolder(int folderID)
		{
			try
			{
				System.Int32 id = folderID;
				IXPDocumentFolder tempObj = wrappedInterface.getDocumentFolder(id);
				IDocumentFolder tempRetObj;
				tempRetObj = (tempObj == null)?null:new DocumentFolderWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Returns the user IDs subscribed to one document. The folder overload below has the same
		/// shape.
		/// </summary>
		public virtual int[] GetSubscribedUserIDs(IDocument document)
		{
			try
			{
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				int[] tempRet = wrappedInterface.getSubscribedUserIDs(xpDocument);
				// The array from the manager is returned with no copy made here, and a null array
				// is passed back as null.
				int[] userIDs = tempRet;
				return userIDs;
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Resolves a project's top-level document folder and wraps it like any other folder
		/// result.
		/// </summary>
		public virtual IDocumentFolder GetTopLevelFolder(Dalrilia.Remote.PRC.Collaboration.Project.IProject project)
		{
			try
			{
				// A null project passes through as null. Any other IProject must be a
				// ProjectWrapper from the Project namespace, or the cast throws
				// InvalidCastException.
				com.dalrilia.remote.prc.collaboration.project.IXPProject xpProject = (project == null) ? null : (com.dalrilia.remote.prc.collaboration.project.IXPProject) ((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper) project).getUnderlyingObject();
				IXPDocumentFolder tempObj = wrappedInterface.getTopLevelFolder(xpProject);
				IDocumentFolder tempRetObj;
				tempRetObj = (tempObj == null)?null:new DocumentFolderWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Creates a document inside parentFolder from a properties object plus initial content,
		/// then returns the manager's resulting document.
		/// </summary>
		public virtual IDocument InsertNewDocument(IDocumentFolder parentFolder, IDocument documentProperties, System.String checkInComment, System.IO.Stream inStream, System.String language, bool inheritSecurity)
		{
			try
			{
				IXPDocumentFolder xpParentFolder = (parentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) parentFolder).getUnderlyingObject();
				// documentProperties is unwrapped like any other document argument, so an object
				// returned by CreateNewDocument fits here.
				IXPDocument xpDocument = (documentProperties == null) ? null : (IXPDocument) ((DocumentWrapper) documentProperties).getUnderlyingObject();
				System.String comment = checkInComment;
				// As in CheckInDocument, the caller's stream is wrapped here but not read.
				com.dalrilia.openfoundation.io.XPInputStream xpStream = new com.dalrilia.openfoundation.io.XPInputStream(inStream);
				System.String lang = language;
				bool inherit = inheritSecurity;
				IXPDocument tempObj = wrappedInterface.insertNewDocument(xpParentFolder, xpDocument, comment, xpStream, lang, inherit);
				IDocument tempRetObj;
				// The returned wrapper is new and distinct from the documentProperties wrapper
				// passed in, even if the manager hands back the same XP object.
				tempRetObj = (tempObj == null)?null:new DocumentWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Inserts newFolder under parentFolder. This is the only method with a direct
		/// NameAlreadyInUseException translation, and it is placed before the
		/// XPCollaborationException clause so the specific type wins if it is a subtype.
		/// </summary>
		public virtual IDocumentFolder InsertNewFolder(IDocumentFolder parentFolder, IDocumentFolder newFolder, bool inheritSecurity)
		{
			try
			{
				IXPDocumentFolder xpParentFolder = (parentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) parentFolder).getUnderlyingObject();
				IXPDocumentFolder xpNewFolder = (newFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) newFolder).getUnderlyingObject();
				bool inherit = inheritSecurity;
				IXPDocumentFolder tempObj = wrappedInterface.insertNewFolder(xpParentFolder, xpNewFolder, inherit);
				IDocumentFolder tempRetObj;
				tempRetObj = (tempObj == null)?null:new DocumentFolderWrapper(tempObj);
				return tempRetObj;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException ex)
			{
				throw new NameAlreadyInUseException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Queries the documents in one folder. A null folder or filter reaches the manager as
		/// null.
		/// </summary>
		public virtual IDocument[] QueryDocuments(IDocumentFolder documentFolder, IDocumentFilter documentFilter)
		{
			try
			{
				IXPDocumentFolder xpFolder = (documentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) documentFolder).getUnderlyingObject();
				IXPDocumentFilter xpFilter = (documentFilter == null) ? null : (IXPDocumentFilter) ((DocumentFilterWrapper) documentFilter).getUnderlyingObject();
				IXPDocument[] tempRet = wrappedInterface.queryDocuments(xpFolder, xpFilter);
				IDocument[] documents;
				// The result array has the manager's length and keeps its order, and null entries
				// stay null at their index.
				documents = new IDocument[tempRet.Length];
				for (int tempIdx = 0; tempIdx < tempRet.Length; tempIdx++)
				{
					IDocument tempObj;
					// Each element gets its own new DocumentWrapper, never shared with earlier
					// results.
					tempObj = (tempRet[tempIdx] == null)?null:new DocumentWrapper(tempRet[tempIdx]);
					documents[tempIdx] = tempObj;
				}
				return documents;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Folder version of QueryDocuments, using DocumentFolderFilterWrapper for the filter and
		/// producing an index-aligned array of DocumentFolderWrapper.
		/// </summary>
		public virtual IDocumentFolder[] QueryFolders(IDocumentFolder folder, IDocumentFolderFilter queryfilter)
		{
			try
			{
				IXPDocumentFolder xpFolder = (folder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) folder).getUnderlyingObject();
				IXPDocumentFolderFilter xpFilter = (queryfilter == null) ? null : (IXPDocumentFolderFilter) ((DocumentFolderFilterWrapper) queryfilter).getUnderlyingObject();
				IXPDocumentFolder[] tempRet = wrappedInterface.queryFolders(xpFolder, xpFilter);
				IDocumentFolder[] folders;
				folders = new IDocumentFolder[tempRet.Length];
				for (int tempIdx = 0; tempIdx < tempRet.Length; tempIdx++)
				{
					IDocumentFolder tempObj;
					tempObj = (tempRet[tempIdx] == null)?null:new DocumentFolderWrapper(tempRet[tempIdx]);
					folders[tempIdx] = tempObj;
				}
				return folders;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Removes one document through the manager; a null document passes through as null.
		/// </summary>
		public virtual void RemoveDocument(IDocument document)
		{
			try
			{
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				wrappedInterface.removeDocument(xpDocument);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Same as RemoveDocument, for a folder unwrapped through DocumentFolderWrapper.
		/// </summary>
		public virtual void RemoveDocumentFolder(IDocumentFolder folder)
		{
			try
			{
				IXPDocumentFolder xpFolder = (folder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) folder).getUnderlyingObject();
				wrappedInterface.removeDocumentFolder(xpFolder);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Subscribes a set of users to one document. A partial failure is reported per ID through
		/// MultipleObjectException.
		/// </summary>
		public virtual void SubscribeUsers(IDocument document, int[] userIDs)
		{
			try
			{
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				// The caller's array is handed on as the same reference, with no copy made here.
				int[] ids = userIDs;
				wrappedInterface.subscribeUsers(xpDocument, ids);
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPMultipleObjectException ex)
			{
				// Same per-ID translation as in CopyToFolder. This clause sits after the
				// XPCollaborationException and XPIllegalStateException clauses, which C# allows
				// only because XPMultipleObjectException derives from neither.
				MultipleObjectException mex = new MultipleObjectException(ex.GetMessage());
				int[] tempIntArray = ex.getIds();
				for (int i = 0; i < tempIntArray.Length; i++)
				{
					System.Exception tempException;
					com.dalrilia.openfoundation.util.XPException tempExp;
					tempExp = ex.getCauseException(tempIntArray[i]);
					// The type tests are in the same order as in CopyToFolder; the three copies of
					// this mapping give the same result only while they stay identical.
					if (tempExp is com.dalrilia.openfoundation.util.XPIllegalStateException)
						tempException = new System.InvalidOperationException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.openfoundation.util.XPNullPointerException)
						tempException = new System.NullReferenceException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.openfoundation.util.XPIllegalArgumentException)
						tempException = new System.ArgumentException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException)
						tempException = new NameAlreadyInUseException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException)
						tempException = new PermissionDeniedException(tempExp.GetMessage());
					else
						tempException = new CollaborationException(tempExp.GetMessage());
					mex.AddException(tempIntArray[i], tempException);
				}
				throw mex;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				// XPIllegalArgumentException is translated here at top level as well as inside the
				// batch mapping.
				throw new System.ArgumentException(ex.GetMessage());
			}
		}
		/// <summary>
		/// Reverts a checkout through the manager, with the same unwrapping and exception mapping
		/// as CheckOutDocument.
		/// </summary>
		public virtual void UndoDocumentCheckout(IDocument document)
		{
			try
			{
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				wrappedInterface.undoDocumentCheckout(xpDocument);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException ex)
			{
				throw new PermissionDeniedException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Folder overload; C# chooses between this and the document overload by the static type of
		/// the argument.
		/// </summary>
		public virtual int[] GetSubscribedUserIDs(IDocumentFolder documentFolder)
		{
			try
			{
				IXPDocumentFolder xpFolder = (documentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) documentFolder).getUnderlyingObject();
				int[] tempRet = wrappedInterface.getSubscribedUserIDs(xpFolder);
				int[] userIDs = tempRet;
				return userIDs;
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Project-wide document query. It unwraps a ProjectWrapper as GetTopLevelFolder does and
		/// builds its result exactly as the folder-scoped QueryDocuments does.
		/// </summary>
		public virtual IDocument[] QueryDocuments(Dalrilia.Remote.PRC.Collaboration.Project.IProject project, IDocumentFilter documentFilter)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.project.IXPProject xpProject = (project == null) ? null : (com.dalrilia.remote.prc.collaboration.project.IXPProject) ((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper) project).getUnderlyingObject();
				IXPDocumentFilter xpFilter = (documentFilter == null) ? null : (IXPDocumentFilter) ((DocumentFilterWrapper) documentFilter).getUnderlyingObject();
				// xpProject is typed IXPProject, which selects the project overload of
				// queryDocuments on the XP manager.
				IXPDocument[] tempRet = wrappedInterface.queryDocuments(xpProject, xpFilter);
				IDocument[] documents;
				documents = new IDocument[tempRet.Length];
				for (int tempIdx = 0; tempIdx < tempRet.Length; tempIdx++)
				{
					IDocument tempObj;
					tempObj = (tempRet[tempIdx] == null)?null:new DocumentWrapper(tempRet[tempIdx]);
					documents[tempIdx] = tempObj;
				}
				return documents;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Folder overload of SubscribeUsers, with the same exception mapping, including the per-ID
		/// batch translation.
		/// </summary>
		public virtual void SubscribeUsers(IDocumentFolder documentFolder, int[] userIDs)
		{
			try
			{
				IXPDocumentFolder xpFolder = (documentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) documentFolder).getUnderlyingObject();
				int[] ids = userIDs;
				wrappedInterface.subscribeUsers(xpFolder, ids);
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPMultipleObjectException ex)
			{
				// Same translation block as in SubscribeUsers for a document, with the same clause
				// order.
				MultipleObjectException mex = new MultipleObjectException(ex.GetMessage());
				int[] tempIntArray = ex.getIds();
				for (int i = 0; i < tempIntArray.Length; i++)
				{
					System.Exception tempException;
					com.dalrilia.openfoundation.util.XPException tempExp;
					tempExp = ex.getCauseException(tempIntArray[i]);
					if (tempExp is com.dalrilia.openfoundation.util.XPIllegalStateException)
						tempException = new System.InvalidOperationException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.openfoundation.util.XPNullPointerException)
						tempException = new System.NullReferenceException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.openfoundation.util.XPIllegalArgumentException)
						tempException = new System.ArgumentException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException)
						tempException = new NameAlreadyInUseException(tempExp.GetMessage());
					else if (tempExp is com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException)
						tempException = new PermissionDeniedException(tempExp.GetMessage());
					else
						tempException = new CollaborationException(tempExp.GetMessage());
					mex.AddException(tempIntArray[i], tempException);
				}
				throw mex;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}
		/// <summary>
		/// Removes the given user IDs' subscriptions from a folder. The ids array is passed on
		/// without a copy made here.
		/// </summary>
		public virtual void UnsubscribeUsers(IDocumentFolder documentFolder, int[] userIDs)
		{
			try
			{
				IXPDocumentFolder xpFolder = (documentFolder == null) ? null : (IXPDocumentFolder) ((DocumentFolderWrapper) documentFolder).getUnderlyingObject();
				int[] ids = userIDs;
				wrappedInterface.unsubscribeUsers(xpFolder, ids);
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}
		/// <summary>
		/// Document overload, with the same exception mapping as the folder version above.
		/// </summary>
		public virtual void UnsubscribeUsers(IDocument document, int[] userIDs)
		{
			try
			{
				IXPDocument xpDocument = (document == null) ? null : (IXPDocument) ((DocumentWrapper) document).getUnderlyingObject();
				int[] ids = userIDs;
				wrappedInterface.unsubscribeUsers(xpDocument, ids);
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException ex)
			{
				throw new CollaborationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException ex)
			{
				throw new System.InvalidOperationException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				throw new System.NullReferenceException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}
		/// <summary>
		/// Delegates to the wrapped manager, so the text is the underlying object's and not this
		/// wrapper's type name.
		/// </summary>
		public override System.String ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
