/*
 * Creates and deletes groups and edits their membership; a group's members are user IDs and, for
 * nesting, other group IDs added under a parent group.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IUserGroupManager : IObjectManager
    {
        int CreateGroup(string name, string description, int adminFolderID, int[] memberUserIDs, int[] memberGroupIDs);
        void DeleteGroups(int[] groupIDs);
        void AddMemberUsers(int groupID, int[] memberUserIDs);
        void RemoveMemberUsers(int groupID, int[] memeberUserIDs);
        void AddMemberGroups(int parentGroupID, int[] memberGroupIDs);
        void RemoveMemberGroups(int parentGroupID, int[] memberGroupIDs);
    }
}
