/*
 * Declares token-authenticated community lookups keyed by integer community ID. Pages and
 * subcommunities come back as XPQueryResult, the parent as an int, and subcommunity presence as a
 * bool.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPCommunityProcedures
	{
		string GetVersionInfo();
		
		XPQueryResult GetCommunityPages(string strLoginToken,
										int nCommunityID);
		
		int GetCommunityParentId(string strLoginToken, int nCommunityID);
		
		XPQueryResult GetSubCommunities(string strLoginToken, int nCommunityID);
		
		bool IsSubCommunitiesPresent(string strLoginToken, int nCommunityID);
	}
}
