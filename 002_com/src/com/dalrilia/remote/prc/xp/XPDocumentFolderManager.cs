/*
 * Gives callers the document folders held by the session, as query rows or whole queries. Each
 * method gets the procedures object through GetDocumentFolderProcedures and passes it the
 * session's login token along with its own arguments. A non-null XPQueryResult is wrapped in an
 * XPObjectQuery of class DocumentFolder. Single-folder lookups return only the first row, and
 * subfolder lookups return the whole query. A null result from the procedures comes back to the
 * caller as null, not as an exception.
 */
using System;
using com.dalrilia.remote.prc.procedural.xp;

using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.xp
{
	
	
	/// <seealso cref="IXPDocumentFolderManager">
	/// </seealso>
	public class XPDocumentFolderManager : IXPDocumentFolderManager
	{
		/// <summary>
		/// The session supplies both the procedures object and the login token on every call; it is
		/// this manager's only state.
		/// </summary>
		private XPRemoteSession m_session;
		internal XPDocumentFolderManager(XPRemoteSession _session)
		{
			m_session = _session;
		}
		
		/// <summary>
		/// Every call goes through this internal virtual method, so a subclass can substitute the
		/// procedures object.
		/// </summary>
		virtual internal IXPDocumentFolderProcedures GetDocumentFolderProcedures()
		{
			return m_session.getDocumentFolderProcedures();
		}
		
		/// <seealso cref="IXPDocumentFolderManager.GetFolder(int)">
		/// </seealso>
		public virtual IXPObjectQueryRow GetFolder(int nFolderID)
		{
			// Zero passes this check, so only IDs of -1 or lower are rejected before any remote
			// call.
			if (nFolderID < 0)
				throw new XPIllegalArgumentException("Folder ID cannot be negative.");
			XPQueryResult queryResult = GetDocumentFolderProcedures().GetFolder(m_session.getLoginToken(), nFolderID);
			
			if (queryResult == null)
				return null;
			else
			{
				XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.DocumentFolder, null);
				// Only the first row is handed back, since a lookup by one ID yields one folder.
				return query.getRow(0);
			}
		}
		
		
		/// <seealso cref="IXPDocumentFolderManager.GetFolder(String)">
		/// </seealso>
		public virtual IXPObjectQueryRow GetFolder(System.String strFolderPath)
		{
			if (strFolderPath == null)
				throw new XPNullPointerException("Folder path cannot be null.");
			// Paths must be rooted: "\Reports" passes, while "Reports" throws before anything is
			// sent.
			if (!XPStringUtility.StartsWith(strFolderPath, "\\"))
				throw new XPIllegalArgumentException("Folder path must start with a \\.");
			XPQueryResult queryResult = GetDocumentFolderProcedures().GetFolder(m_session.getLoginToken(), strFolderPath);
			
			if (queryResult == null)
				return null;
			else
			{
				XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.DocumentFolder, null);
				return query.getRow(0);
			}
		}
		
		
		/// <seealso cref="IXPDocumentFolderManager.GetRootFolder()">
		/// </seealso>
		public virtual IXPObjectQueryRow GetRootFolder()
		{
			XPQueryResult queryResult = GetDocumentFolderProcedures().GetRootFolder(m_session.getLoginToken());
			
			if (queryResult == null)
				return null;
			else
			{
				XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.DocumentFolder, null);
				return query.getRow(0);
			}
		}
		
		
		
		/// <seealso cref="IXPDocumentFolderManager.GetSubFolders(int)">
		/// </seealso>
		public virtual IXPObjectQuery GetSubFolders(int nFolderID)
		{
			// Passes -1 for the start row and the row limit, and null for the sort and the
			// filters; the overload then turns the null sort into ObjectID.
			return GetSubFolders(nFolderID, -1, -1, null, null);
		}
		
		
		/// <seealso cref="IXPDocumentFolderManager.GetSubFolders(int,int,int,XPObjectProperty,XPQueryFilter[])">
		/// </seealso>
		public virtual IXPObjectQuery GetSubFolders(int nFolderID, int nStartRow, int nMaxRows, XPObjectProperty sortProperty, XPQueryFilter[] filters)
		{
			// With no sort property, the ObjectID property's integer code is sent, so the
			// procedures always receive a concrete sort.
			int sortPropertyValue = (sortProperty != null)?sortProperty.toInteger():XPObjectProperty.ObjectID.toInteger();
			
			// The procedures take the sort value before the start row and the row limit, which is
			// a different order from this method's parameters.
			XPQueryResult queryResult = GetDocumentFolderProcedures().GetSubFolders(m_session.getLoginToken(), nFolderID, sortPropertyValue, nStartRow, nMaxRows, filters);
			
			if (queryResult == null)
			{
				 return null;
			}
			else
			{
				XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.DocumentFolder, null);

				return query;
			}
		}
	}
}
