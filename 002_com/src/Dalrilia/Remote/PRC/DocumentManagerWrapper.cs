using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> DocumentManagerWrapper
	///
	/// This class is used to create and manage documents, including changing their properties, access control, and associating
	/// them with document folders. It returns objects that implement IDocument (or more specifically IRemoteDocument or
	/// IWebLinkDocument). IDocument can be subclassed into two abstract types -- IRemoteDocument, which gather documents
	/// using a content agent, and IWebLinkDocument, which are link to external documents. There is also a set of methods for
	/// modifying properties and performing common operations on a document
	///
	/// This component also allows
	///	- Document expiration dates to be set
	/// - Documents to be assigned to multiple folders at creation time
	/// - Bulk removal of documents in a single invocation
	///
	/// <p> DocumentManagerWrapper is a black box, hence it will not be communicating
	/// to the remote server after every method call made on it. Instead it will be communicate
	/// to the remote server just before smart object returns or when a network call
	/// is made on the smart object.
	///
	/// </summary>
	///
	/// <seealso cref="">IXPDocumentManager
	///
	/// </seealso>
	internal class DocumentManagerWrapper:IDocumentManager
	{
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}
		private com.dalrilia.remote.prc.xp.IXPDocumentManager wrappedInterface;
		
		/// <summary> This method is not documented as it should not be used when coding against Foundation
		/// Server.
		///
		/// </summary>
		internal DocumentManagerWrapper(com.dalrilia.remote.prc.xp.IXPDocumentManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		/// <summary> Creates a new IXPRemoteDocument.
		///
		/// </summary>
		/// <param name="parentFolderID">The parent folder within which the document is being created
		/// </param>
		/// <param name="dataSourceID">The ID of the remote datasource from which to fetch the document
		/// </param>
		/// <param name="location">The URL of the document to be fetched by the remote datasource
		/// </param>
		/// <returns> A RemoteDocument object for the new document
		///
		/// </returns>
		public IRemoteDocument CreateRemoteDocument(int parentFolderID, int dataSourceID, string location)
		{
			// Unlike the other methods here, the create methods have no try/catch, so an
			// XPRemoteException from the underlying call reaches the caller unconverted.
			int parentFolderIDTmp = parentFolderID;
			int dataSourceIDTmp = dataSourceID;
			string locationTmp = location;
			com.dalrilia.remote.prc.xp.IXPRemoteDocument wrapped = wrappedInterface.createRemoteDocument(parentFolderIDTmp, dataSourceIDTmp, locationTmp);
			IRemoteDocument result = (wrapped == null)?null:new RemoteDocumentWrapper(wrapped);
			return result;
		}
		
		/// <summary> Creates a new XPWebLinkDocument.
		///
		/// </summary>
		/// <param name="parentFolderID">The parent folder within which the document is being created
		/// </param>
		/// <param name="dataSourceID">The ID of the WebLink datasource. (Ignored by the Portal Server.)
		/// </param>
		/// <param name="link">The URL to be served to end users
		/// </param>
		/// <returns> A WebLink Document object for the new document
		///
		/// </returns>
		public IWebLinkDocument CreateWebLinkDocument(int parentFolderID, int dataSourceID, string link)
		{
			int parentFolderIDTmp = parentFolderID;
			int dataSourceIDTmp = dataSourceID;
			string linkTmp = link;
			// The underlying manager is called even though the dataSourceID argument is documented
			// as ignored by the server.
			com.dalrilia.remote.prc.xp.IXPWebLinkDocument wrapped = wrappedInterface.createWebLinkDocument(parentFolderIDTmp, dataSourceIDTmp, linkTmp);
			IWebLinkDocument result = (wrapped == null)?null:new WebLinkDocumentWrapper(wrapped);
			return result;
		}
		
		/// <summary> Creates a new remote document and associates the document with multiple folders.
		/// You then have the option to:
		/// - merge ACLs from the parent folders into the document ACL
		/// - create document type
		///
		/// </summary>
		/// <param name="folderIDs">The IDs of all the folders within which the document should be created.
		/// </param>
		/// <param name="dataSourceID">The ID of the remote datasource from which to fetch the document
		/// </param>
		/// <param name="location">The URL of the document to be fetched by the remote datasource
		/// </param>
		/// <param name="mergeACLs">Indicates whether the ACLs of the parent folders should be merged into
		/// the new document's ACL
		/// </param>
		/// <returns> A RemoteDocument object for the new document.
		///
		/// </returns>
		public IRemoteDocument CreateRemoteDocument(int[] folderIDs, int dataSourceID, string location, bool mergeACLs)
		{
			// The caller's array is handed to the underlying manager as is, so later changes the
			// caller makes to it are visible to that manager.
			int[] folderIDsTmp = folderIDs;
			int dataSourceIDTmp = dataSourceID;
			string locationTmp = location;
			bool mergeACLsTmp = mergeACLs;
			com.dalrilia.remote.prc.xp.IXPRemoteDocument wrapped = wrappedInterface.createRemoteDocument(folderIDsTmp, dataSourceIDTmp, locationTmp, mergeACLsTmp);
			IRemoteDocument result = (wrapped == null)?null:new RemoteDocumentWrapper(wrapped);
			return result;
		}
		
		/// <summary> Creates a new remote document and associates the document with multiple folders.
		/// You then have the option to:
		/// - merge ACLs from the parent folders into the document ACL
		/// - create document type
		///
		/// </summary>
		/// <param name="folderIDs">The IDs of all the folders within which the document should be created.
		/// </param>
		/// <param name="dataSourceID">Ignored by the Portal Server.
		/// </param>
		/// <param name="link">The URL to be served to end users
		/// </param>
		/// <param name="mergeACLs">Indicates whether the ACLs of the parent folders should be merged into
		/// the new document's ACL
		/// </param>
		/// <returns> A WebLink Document object for the new document.
		///
		/// </returns>
		public IWebLinkDocument CreateWebLinkDocument(int[] folderIDs, int dataSourceID, string link, bool mergeACLs)
		{
			int[] folderIDsTmp = folderIDs;
			int dataSourceIDTmp = dataSourceID;
			string linkTmp = link;
			bool mergeACLsTmp = mergeACLs;
			com.dalrilia.remote.prc.xp.IXPWebLinkDocument wrapped = wrappedInterface.createWebLinkDocument(folderIDsTmp, dataSourceIDTmp, linkTmp, mergeACLsTmp);
			IWebLinkDocument result = (wrapped == null)?null:new WebLinkDocumentWrapper(wrapped);
			return result;
		}
		
		/// <summary> Gets the metadata for a document and its associated properties. Metadata is information about a document.
		///
		/// </summary>
		/// <param name="documentID">The ID of the document for which to retrieve properties
		/// </param>
		/// <returns> Document properties
		///
		/// </returns>
		public IDocumentProperties QueryDocumentProperties(int documentID)
		{
			try
			{
				int documentIDTmp = documentID;
				com.dalrilia.remote.prc.xp.IXPDocumentProperties wrapped = wrappedInterface.queryDocumentProperties(documentIDTmp);
				IDocumentProperties result = (wrapped == null)?null:new DocumentPropertiesWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Sets the metadata for a document. Metadata is information about a document.
		///
		/// </summary>
		/// <param name="documentID">Document to set properties on
		/// </param>
		/// <param name="properties">New set of document properties
		///
		/// </param>
		public void UpdateDocumentProperties(int documentID, IDocumentProperties properties)
		{
			try
			{
				int documentIDTmp = documentID;
				// Only a DocumentPropertiesWrapper is accepted; any other IDocumentProperties
				// implementation throws InvalidCastException here, and null is forwarded as null.
				com.dalrilia.remote.prc.xp.IXPDocumentProperties propertiesTmp = (properties == null)?null:(com.dalrilia.remote.prc.xp.IXPDocumentProperties) ((DocumentPropertiesWrapper) properties).getUnderlyingObject();
				wrappedInterface.updateDocumentProperties(documentIDTmp, propertiesTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
		}
		
		/// <summary> Sets a refresh rate for a document if that document is being gathered by a Content Agent.
		/// This method indicates how often a Content Agent should check the source of this
		/// document for changes and update its index. (You should still call resumeAgent
		/// or pauseAgent to start gathering.)
		///
		/// </summary>
		/// <param name="documentID">The ID of the document
		/// </param>
		/// <param name="refreshInterval">Frequency with which Content Agent should refresh document in its index
		/// </param>
		/// <param name="doNotRefreshProperties">Indicates whether the document's metadata should not be
		/// refreshed with each refresh interval. True
		/// indicates that document properties should not be refreshed.
		///
		/// </param>
		public void SetRefreshRate(int documentID, TimeInterval refreshInterval, bool doNotRefreshProperties)
		{
			try
			{
				int documentIDTmp = documentID;
				// refreshInterval must not be null; GetUnderlyingObject is called on it before the
				// underlying manager can report anything.
				com.dalrilia.remote.prc.procedural.xp.XPTimeInterval refreshIntervalTmp = (com.dalrilia.remote.prc.procedural.xp.XPTimeInterval) refreshInterval.GetUnderlyingObject();
				bool doNotRefreshPropertiesTmp = doNotRefreshProperties;
				wrappedInterface.setRefreshRate(documentIDTmp, refreshIntervalTmp, doNotRefreshPropertiesTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
		}
		
		/// <summary> Sets a deletion time for a Content Agent document that reports an error when gathered.
		/// Use the deletion time to specify how long an 'erroneous' document waits
		/// before being deleted from the index.
		///
		/// </summary>
		/// <param name="documentID">The ID of the document
		/// </param>
		/// <param name="deletionTime">Amount of time an erroneous document should wait on retry before being deleted
		///
		/// </param>
		public void SetBrokenLinkDeletionTime(int documentID, TimeInterval deletionTime)
		{
			try
			{
				int documentIDTmp = documentID;
				// deletionTime must not be null; it is unwrapped before the remote call, so a null
				// throws NullReferenceException outside the converted catches.
				com.dalrilia.remote.prc.procedural.xp.XPTimeInterval deletionTimeTmp = (com.dalrilia.remote.prc.procedural.xp.XPTimeInterval) deletionTime.GetUnderlyingObject();
				wrappedInterface.setBrokenLinkDeletionTime(documentIDTmp, deletionTimeTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
		}
		
		/// <summary> Sets the expiration date for the document.
		///
		/// </summary>
		/// <param name="documentID">The ID of the document
		/// </param>
		/// <param name="expires">The expiration date.
		///
		/// </param>
		public void SetExpirationDate(int documentID, System.Object expires)
		{
			try
			{
				int documentIDTmp = documentID;
				// expires must be a boxed System.DateTime; null or any other type throws from the
				// unboxing cast, which none of the catches below handle.
				com.dalrilia.openfoundation.util.XPDateTime expiresTmp = new com.dalrilia.openfoundation.util.XPDateTime((System.DateTime) expires);
				wrappedInterface.setExpirationDate(documentIDTmp, expiresTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
		}
		
		/// <summary> Sets the expiration date for the document to null.
		///
		/// </summary>
		/// <param name="documentID">The ID of the document
		///
		/// </param>
		public void SetNeverExpires(int documentID)
		{
			try
			{
				int documentIDTmp = documentID;
				// The expiry is cleared by calling setNeverExpires, not by passing null to
				// SetExpirationDate, because that method cannot unbox null.
				wrappedInterface.setNeverExpires(documentIDTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
		}
		
		/// <summary> Removes all the documents with the specified IDs from the document repository. The documents will no longer
		/// be findable from within the portal. It is as if a new Content Agent crawl took place and no longer
		/// included these documents.
		///
		/// </summary>
		/// <param name="documentIDs">List of document identifiers
		///
		/// </param>
		public void RemoveDocuments(int[] documentIDs)
		{
			try
			{
				int[] documentIDsTmp = documentIDs;
				// The whole ID array is sent in one call, so documents are removed as a batch
				// rather than one request per ID.
				wrappedInterface.removeDocuments(documentIDsTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Adds a document to one or more document folders.
		///
		/// </summary>
		/// <param name="documentID">Document to associate with the folders.
		/// </param>
		/// <param name="destinationFolderIDs">List of document folders to associate the document with.
		/// </param>
		public void AddDocuments(int documentID, int[] destinationFolderIDs)
		{
			try
			{
				int documentIDTmp = documentID;
				int[] destinationFolderIDsTmp = destinationFolderIDs;
				wrappedInterface.addDocuments(documentIDTmp, destinationFolderIDsTmp);
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Returns a new document query instance.)
		///
		/// </summary>
		/// <param name="folderID">Document folder to query.
		/// </param>
		/// <returns> XPDocumentQuery for the given folder.
		///
		/// </returns>
		public IDocumentQuery CreateQuery(int folderID)
		{
			int folderIDTmp = folderID;
			// Only the query object is built here; no try/catch is needed because nothing is sent
			// until Execute is called on the returned query.
			com.dalrilia.remote.prc.xp.IXPDocumentQuery wrapped = wrappedInterface.createQuery(folderIDTmp);
			IDocumentQuery result = (wrapped == null)?null:new DocumentQueryWrapper(wrapped);
			return result;
		}
		
		/// <summary> This method allows you to query which folders the given document is
		/// associated to.</summary>
		///
		/// <param name="documentID">Document to query folders for.
		/// </param>
		/// <returns> XPObjectQuery containing which folders this document
		/// is associated to.
		///
		/// </returns>
		public IObjectQuery QueryContainingFolders(int documentID)
		{
			try
			{
				int documentIDTmp = documentID;
				com.dalrilia.remote.prc.xp.IXPObjectQuery wrapped = wrappedInterface.queryContainingFolders(documentIDTmp);
				IObjectQuery result = (wrapped == null)?null:new ObjectQueryWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
		}
		
		/// <summary> Returns the access control list.
		///
		/// </summary>
		/// <param name="documentID">Document to query.
		/// </param>
		/// <returns> XPACL containing the security settings associated to document.
		///
		/// </returns>
		public IACL QueryACL(int documentID)
		{
			try
			{
				int documentIDTmp = documentID;
				com.dalrilia.remote.prc.xp.IXPACL wrapped = wrappedInterface.queryACL(documentIDTmp);
				IACL result = (wrapped == null)?null:new ACLWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException e)
			{
				// A malformed-URL error from the underlying layer is reported as HttpException
				// with the same message.
				throw new System.Web.HttpException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
		}
		
		/// <summary> Sets a the access control list for a document. The acl can grant or deny users and groups access to a document or
		/// to a specific aspect of the document (such as deleting the document, writing to its expiration or reading its properties).
		///
		/// </summary>
		/// <param name="documentID">Folder to change ACL
		/// </param>
		/// <param name="acl">New ACL
		///
		/// </param>
		public void UpdateACL(int documentID, IACL acl)
		{
			try
			{
				int documentIDTmp = documentID;
				// Only an ACLWrapper is accepted; any other IACL implementation throws
				// InvalidCastException, and null is forwarded as null.
				com.dalrilia.remote.prc.xp.IXPACL aclTmp = (acl == null)?null:(com.dalrilia.remote.prc.xp.IXPACL) ((ACLWrapper) acl).getUnderlyingObject();
				wrappedInterface.updateACL(documentIDTmp, aclTmp);
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException e)
			{
				throw new System.Web.HttpException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException e)
			{
				// The whole underlying exception is passed on here, not just its message as in the
				// other conversions.
				throw new ACLEntryReadOnlyException(e);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
		}
		
		public  override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
