/*
 * Object manager fixed to the Community class that adds community calls, each sent to the
 * session's community procedures with the current login token. Page and subcommunity lists come
 * back wrapped in XPObjectQuery, typed as CommunityPages or Community, with null passed where
 * XPObjectManager passes itself. A null result from the procedures is returned as null.
 */
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	public class XPCommunityManager : XPObjectManager, IXPCommunityManager
	{
		internal XPCommunityManager(XPRemoteSession _session) : base(_session, XPObjectClass.Community)
		{
		}
		
		/// <summary>
		/// Fetched from the session on each call rather than kept in a field.
		/// </summary>
		virtual internal procedural.xp.IXPCommunityProcedures GetCommunityProcedures()
		{
			return session.getCommunityProcedures();
		}
		
		public virtual IXPObjectQuery GetCommunityPages(int nCommunityID)
		{
			procedural.xp.XPQueryResult queryResult = GetCommunityProcedures().GetCommunityPages(session.getLoginToken(), nCommunityID);
			if (queryResult == null)
				return null;
			XPObjectQuery twQuery = new XPObjectQuery(queryResult, XPObjectClass.CommunityPages, null);
			return twQuery;
		}
		
		public virtual int GetCommunityParentId(int nCommunityID)
		{
			int parentId = GetCommunityProcedures().GetCommunityParentId(session.getLoginToken(), nCommunityID);
			return parentId;
		}
		
		public virtual IXPObjectQuery GetSubCommunities(int communityID)
		{
            procedural.xp.XPQueryResult queryResult = GetCommunityProcedures().GetSubCommunities(session.getLoginToken(), communityID);
			if (queryResult == null)
				return null;
			XPObjectQuery twQuery = new XPObjectQuery(queryResult, XPObjectClass.Community, null);
			return twQuery;
		}
		
		public virtual bool IsSubCommunitiesPresent(int communityID)
		{
			bool flag = GetCommunityProcedures().IsSubCommunitiesPresent(session.getLoginToken(), communityID);
			return flag;
		}
	}
}
