namespace com.dalrilia.remote.prc.xp
{
	public interface IXPDocumentManager
	{
		/// <summary>
		/// Single-folder forms; type, name, description and language are set afterwards on the
		/// returned document, before save.
		/// </summary>
		IXPRemoteDocument createRemoteDocument(int parentFolderID, int dataSourceID, string location);
		IXPWebLinkDocument createWebLinkDocument(int parentFolderID, int dataSourceID, string link);

		/// <summary>
		/// Multi-folder forms; mergeACLs exists only here.
		/// </summary>
		IXPRemoteDocument createRemoteDocument(int[] folderIDs, int dataSourceID, string location, bool mergeACLs);
		IXPWebLinkDocument createWebLinkDocument(int[] folderIDs, int dataSourceID, string link, bool mergeACLs);

		IXPDocumentProperties queryDocumentProperties(int documentID);

		void updateDocumentProperties(int documentID, IXPDocumentProperties properties);

		/// <summary>
		/// Takes an XPTimeInterval where the procedural call passes interval and units as two ints.
		/// </summary>
		void setRefreshRate(int documentID, com.dalrilia.remote.prc.procedural.xp.XPTimeInterval refreshInterval, bool doNotRefreshProperties);
		void setBrokenLinkDeletionTime(int documentID, com.dalrilia.remote.prc.procedural.xp.XPTimeInterval deletionTime);

		/**
		 * set the Expiration date property.
		 * @param documentID the id of the document.
		 * @param expires an XPDateTime object representing the expiration date.
		 */
		void setExpirationDate(int documentID, com.dalrilia.openfoundation.util.XPDateTime expires);

		/**
		 * sets the expiration date to null (never expires) 
		 * @param documentID the id of the document.
		 */
		void setNeverExpires(int documentID);

		void removeDocuments(int[] documentIDs);

		/// <summary>
		/// Adds an existing document to more folders rather than creating one.
		/// </summary>
		void addDocuments(int documentID, int[] destinationFolderIDs);

		/**
		 * create a document manager query. The ability to set the various query properties
		 * and execute the query are provided by the return object.
		 * @param folderID folder that contains documents to be queried.
		 * @return the document query object.
		 * @see IXPDocumentQuery
		 * @see IXPDocumentQuery#execute()
		 */
		IXPDocumentQuery createQuery(int folderID);
		
		/**
		 * query the folders that contains a particular document.
		 * @param documentID the id of the document.
		 * @return a object query of the folders containing the document.
		 */
		IXPObjectQuery queryContainingFolders(int documentID);
		
		/**
		 * query the ACL for a particular document.
		 * @param documentID the id of the document.
		 * @return an ACL representing the document's ACL.
		 * @see IXPACL
		 */
		IXPACL queryACL(int documentID);

		/**
		 * update the ACL for a document.
		 * @param documentID the id of the document.
		 * @param acl the ACL object representing the new  document ACL.
		 */
		void updateACL(int documentID, IXPACL acl);

	}
}
