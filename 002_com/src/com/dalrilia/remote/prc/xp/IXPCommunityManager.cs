/*
 * Declares object-style community lookups that match IXPCommunityProcedures, but return
 * IXPObjectQuery where those return XPQueryResult.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPCommunityManager : IXPObjectManager
	{
		IXPObjectQuery GetCommunityPages(int communityID);

		int GetCommunityParentId(int communityID);

		bool IsSubCommunitiesPresent(int communityID);

		IXPObjectQuery GetSubCommunities(int communityID);
	}
}
