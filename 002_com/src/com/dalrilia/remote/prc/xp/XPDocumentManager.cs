/*
 * Carries out document operations by turning arguments into calls on the session's directory
 * procedures, always with the session's login token. The create methods only build unsaved
 * XPRemoteDocument or XPWebLinkDocument objects, and createQuery only sets up an XPDocumentQuery
 * with default settings. Neither contacts the portal; that happens later when the returned object
 * is saved or executed. Property reads and updates go through XPDocumentProperties and
 * XPPropertyValue arrays. ACL calls go to the session's ACL persistence, tagged as the Document
 * class. Most methods that take an ID check it with XPObjectClass.Document.isValidID first.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.procedural.xp;

namespace com.dalrilia.remote.prc.xp
{
	
	/// <summary> This class provides methods for managing documents.
	/// 
	/// </summary>
	/// <seealso cref="IXPDocumentManager">
	/// </seealso>
	public class XPDocumentManager : IXPDocumentManager
	{
		
		/// <summary>
		/// The row limit that createQuery gives a new query; the caller can change it with
		/// setMaxRows before calling execute.
		/// </summary>
		private const int DEFAULT_DOCUMENT_QUERY_MAX_ROWS = 100;
		
		/// <summary>
		/// Every call here takes its procedures, login token and ACL persistence from this session.
		/// </summary>
		private XPRemoteSession session;

		/// <summary> Creates an XPDocumentManager. XPDocumentManagers are obtained by calling
		/// XPRemoteSession.getDocumentManager().
		/// 
		/// </summary>
		/// <param name="session">the current XPRemoteSession
		/// </param>
		internal XPDocumentManager(XPRemoteSession session)
		{
			this.session = session;
		}
		
		/// <seealso cref="IXPDocumentManager.createRemoteDocument(int,int,String)">
		/// </seealso>
		public virtual IXPRemoteDocument createRemoteDocument(int parentFolderID, int dataSourceID, System.String location)
		{
			// The ID of -1 and the flag set to true create a new, unsaved document object, not a
			// reference to an existing one.
			return new XPRemoteDocument(this, -1, parentFolderID, dataSourceID, location, true);
		}

		/// <seealso cref="IXPDocumentManager.createWebLinkDocument(int,int,String)">
		/// </seealso>
		public virtual IXPWebLinkDocument createWebLinkDocument(int parentFolderID, int dataSourceID, System.String link)
		{
			return new XPWebLinkDocument(this, -1, parentFolderID, dataSourceID, link, true);
		}
		
		/// <seealso cref="IXPDocumentManager.createRemoteDocument(int[],int,String,bool)">
		/// </seealso>
		public virtual IXPRemoteDocument createRemoteDocument(int[] folderIDs, int dataSourceID, System.String location, bool mergeACLs)
		{
			// Same as the single-folder overload, but with several parent folders and a mergeACLs
			// choice passed through unchanged.
			return new XPRemoteDocument(this, -1, folderIDs, dataSourceID, location, true, mergeACLs);
		}

		/// <seealso cref="IXPDocumentManager.createWebLinkDocument(int[],int,String,bool)">
		/// </seealso>
		public virtual IXPWebLinkDocument createWebLinkDocument(int[] folderIDs, int dataSourceID, System.String link, bool mergeACLs)
		{
			return new XPWebLinkDocument(this, -1, folderIDs, dataSourceID, link, true, mergeACLs);
		}
		
		/// <seealso cref="IXPDocumentManager.createQuery(int)">
		/// </seealso>
		public virtual IXPDocumentQuery createQuery(int folderID)
		{
			// Only sets fields on the query: ObjectID sort, start row 0, at most 100 rows, and
			// unapproved documents included. Nothing runs until execute is called on the result.
			IXPDocumentQuery query = new XPDocumentQuery(session);
			query.setFolderID(folderID);
			query.setSortProperty(XPObjectProperty.ObjectID);
			query.setStartRow(0);
			query.setMaxRows(DEFAULT_DOCUMENT_QUERY_MAX_ROWS);
			query.setShowUnapproved(true);
			return query;
		}

		/// <seealso cref="IXPDocumentManager.queryDocumentProperties(int)">
		/// </seealso>
		public virtual IXPDocumentProperties queryDocumentProperties(int documentID)
		{
			XPDocumentProperties properties = new XPDocumentProperties();
			// A null array counts as a bad reply and throws. Null entries inside the array are
			// skipped, and a repeated ID keeps the value that came last.
			XPPropertyValue[] pvs = GetDirectoryProcedures().QueryProperties(GetLoginToken(), documentID);
			if (pvs == null)
				throw new XPInvalidPortalResponseException("Portal returned null properties");
			for (int i = 0; i < pvs.Length; i++)
			{
				if (pvs[i] != null)
				{
					properties.setValue(pvs[i].ID, pvs[i].value);
				}
			}
			return properties;
		}




		/// <seealso cref="IXPDocumentManager.updateDocumentProperties(int,IDocumentProperties)">
		/// </seealso>
		public virtual void updateDocumentProperties(int documentID, IXPDocumentProperties properties)
		{
			if (properties == null)
				throw new XPNullPointerException("Properties cannot be null");
			// build up args
			int[] propIDs = properties.getIDs();
			// Pairs each property ID with its current value. For example, IDs {4, 7} give two
			// XPPropertyValue entries in the order getIDs returns them.
			XPPropertyValue[] pvs = new XPPropertyValue[propIDs.Length];
			for (int i = 0; i < pvs.Length; i++)
				pvs[i] = new XPPropertyValue(propIDs[i], properties.getValue(propIDs[i]));
			
			// When the properties object is empty, nothing is sent to the portal.
			if (pvs.Length > 0)
				GetDirectoryProcedures().UpdateDocument(GetLoginToken(), documentID, pvs);
		}

		virtual internal IXPDirectoryProcedures GetDirectoryProcedures()
		{
			return session.getDirectoryProcedures();
		}

		virtual internal System.String GetLoginToken()
		{
			return session.getLoginToken();
		}
	
		public virtual void  removeDocuments(int[] documentIDs)
		{
			// A null or empty ID array does nothing, so no remote call is made.
			if (documentIDs != null && documentIDs.Length > 0)
				GetDirectoryProcedures().DeleteDocuments(GetLoginToken(), documentIDs);
		}
		
		public virtual void addDocuments(int documentID, int[] destinationFolderIDs)
		{
			// The same rule applies here: a null or empty destination array is a no-op.
			if (destinationFolderIDs != null && destinationFolderIDs.Length > 0)
				GetDirectoryProcedures().AddCardToFolders(GetLoginToken(), documentID, destinationFolderIDs);
		}

		/// <seealso cref="IXPDocumentManager">
		/// </seealso>
		public virtual IXPObjectQuery queryContainingFolders(int documentID)
		{
			// isValidID only requires a positive ID, so 0 and negative values are rejected here.
			if(!XPObjectClass.Document.isValidID(documentID))
				throw new XPIllegalArgumentException("Invalid documentID");
			
			// The result goes straight into XPObjectQuery, with no null check, and the rows are
			// typed as DocumentFolder.
			XPQueryResult queryResult = GetDirectoryProcedures().QueryDocumentPaths(GetLoginToken(), documentID);
			XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.DocumentFolder, null);
			return query;
		}

		/// <seealso cref="IXPDocumentManager.updateACL(int,IAcl)">
		/// </seealso>
		public virtual void  updateACL(int objectID, IXPACL acl)
		{
			// The ACL work is handed to the session's ACL persistence, with the object marked as a
			// Document.
			session.getAclPersistence().UpdateACL(objectID, XPObjectClass.Document, acl);
		}

		/// <seealso cref="IXPDocumentManager.queryACL(int)">
		/// </seealso>
		public virtual IXPACL  queryACL(int objectID)
		{
			return session.getAclPersistence().QueryACL(objectID, XPObjectClass.Document);
		}
	   
		
		
		/// <seealso cref="IXPDocumentManager.setExpirationDate(int,XPDateTime)">
		/// </seealso>
		public virtual void  setExpirationDate(int cardID, XPDateTime expires)
		{
			if (!XPObjectClass.Document.isValidID(cardID))
				throw new XPIllegalArgumentException("Invalid card ID");
			
			if (expires == null)
				throw new XPNullPointerException("Expires cannot be null.");
			
			long millis = expires.GetTimeInMilliSeconds();
			
			// Validation runs in order: ID, then a non-null date. What is sent is the date's
			// underlying object, not its millisecond value.
			GetDirectoryProcedures().SetExpirationDate(GetLoginToken(), cardID, expires.GetUnderlyingObject());
		}
		
		/// <seealso cref="IXPDocumentManager.setNeverExpires(int)">
		/// </seealso>
		public virtual void  setNeverExpires(int cardID)
		{
			if (!XPObjectClass.Document.isValidID(cardID))
				throw new XPIllegalArgumentException("Invalid card ID");
			// Sending null in place of a date is how this method asks for the document never to
			// expire.
			GetDirectoryProcedures().SetExpirationDate(GetLoginToken(), cardID, null);
		}
		
		/// <seealso cref="IXPDocumentManager.setRefreshRate(int,XPTimeInterval,bool)">
		/// </seealso>
		public virtual void  setRefreshRate(int documentID, XPTimeInterval timeInterval, bool doNotRefreshProperties)
		{
			 if (!XPObjectClass.Document.isValidID(documentID))
				throw new XPIllegalArgumentException("Invalid card ID");
			 
			 int value = timeInterval.getValue();
			 XPTimeIntervalUnit unit = timeInterval.getUnit();
			 
			 // Only values from 1 to 999 are accepted; for example, 0 and 1000 both throw. This
			 // check runs before the null check on the unit.
			 if (value <= 0 || value > 999)
			 	 throw new XPIllegalArgumentException("Invalid refresh interval " + value + ". The refresh interval must be between 1 and 999.");
			 if (unit == null)
				throw new XPNullPointerException("Refresh interval unit cannot be null.");
			 
			 // The unit travels as its integer code, beside the value, for the portal to combine.
			 int scale = unit.intValue();
			 GetDirectoryProcedures().SetRefreshRate(GetLoginToken(), documentID, value, scale, doNotRefreshProperties);
		}
		
		/// <seealso cref="IXPDocumentManager.setBrokenLinkDeletionTime(int,XPTimeInterval)">
		/// </seealso>
		public virtual void  setBrokenLinkDeletionTime(int documentID, XPTimeInterval timeInterval)
		{
			 if (!XPObjectClass.Document.isValidID(documentID))
				throw new XPIllegalArgumentException("Invalid card ID");
			 
			 int value = timeInterval.getValue();
			 XPTimeIntervalUnit unit = timeInterval.getUnit();
			 
			 if (value <= 0 || value > 999)
			 	 throw new XPIllegalArgumentException("Invalid refresh interval " + value + ". The refresh interval must be between 1 and 999.");
			 if (unit == null)
				throw new XPNullPointerException("Refresh interval unit cannot be null.");
			 
			 int scale = unit.intValue();
			 // Follows the same ID, range and unit checks as setRefreshRate, but without the
			 // properties flag.
			 GetDirectoryProcedures().SetBrokenLinkDeletionTime(GetLoginToken(), documentID, value, scale);
		}
	}
}
