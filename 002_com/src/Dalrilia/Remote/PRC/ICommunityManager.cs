/*
 * Community queries by community ID: pages, parent ID, whether sub-communities exist and their
 * list, plus the inherited IObjectManager calls.
 */
using Dalrilia.Remote.PRC;
namespace Dalrilia.Remote.PRC
{
    public interface ICommunityManager : IObjectManager
    {
        IObjectQuery GetCommunityPages(int communityID);
        int GetCommunityParentId(int communityID);
        bool IsSubCommunitiesPresent(int communityID);
        IObjectQuery GetSubCommunities(int communityID);
    }
}
