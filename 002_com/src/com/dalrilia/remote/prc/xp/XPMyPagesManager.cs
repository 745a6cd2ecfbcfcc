/*
 * Asks the session's MyPages procedures for a user's pages, using the session's login token. It
 * wraps a non-null result as an XPObjectQuery of class MyPages, and returns null when the
 * procedures return null.
 */
using com.dalrilia.remote.prc.procedural.xp;

using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.xp
{
	/// <seealso cref="IXPMyPagesManager">
	/// </seealso>
	public class XPMyPagesManager : IXPMyPagesManager
	{
		private XPRemoteSession m_session;
		internal XPMyPagesManager(XPRemoteSession _session)
		{
			m_session = _session;
		}
		
		internal virtual IXPMyPagesProcedures GetMyPagesProcedures()
		{
			return m_session.getMyPagesProcedures();
		}
		
		/// <seealso cref="IXPMyPagesManager.getMyPages(int)">
		/// </seealso>
		public virtual IXPObjectQuery GetMyPages(int nUserID)
		{
			// The user ID is passed on unchecked, so any validation is left to the procedures.
			XPQueryResult queryResult = GetMyPagesProcedures().GetMyPages(m_session.getLoginToken(), nUserID);
			
			if (queryResult == null)
				return null;
			else
			{
				XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.MyPages, null);
				return query;
			}
		}
	}
}
