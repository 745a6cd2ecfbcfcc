/*
 * Declares group administration on top of the generic object manager. It creates groups with
 * initial member users and groups, deletes groups, adds and removes member users and member
 * groups, and reads members as ID arrays, counts or index-bounded IXPObjectQuery results. These
 * calls mirror IXPUserProcedures without the login token, and membership changes use separate add
 * and remove calls instead of a change schedule.
 */
using system = System;

using xputil = com.dalrilia.openfoundation.util;

using xpsrv  = com.dalrilia.remote.prc.xp;
using xpproc = com.dalrilia.remote.prc.procedural.xp;

namespace com.dalrilia.remote.prc.xp
{
	public interface IXPUserGroupManager : IXPObjectManager
	{
		int createGroup(system.String name,
						system.String description,
						int adminFolderID,
						int[] memberUserIDs,
						int[] memberGroupIDs);

		void deleteGroups(int[] groupIDs);
		
		void addMemberUsers(int groupID, int[] memberUserIDs);
		
		void removeMemberUsers(int groupID, int[] memeberUserIDs);
		
		void addMemberGroups(int parentGroupID, int[] memberGroupIDs);
		
		void removeMemberGroups(int parentGroupID, int[] memberGroupIDs);

	    int[] getMemberUserIds(int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers);
	    
	    int[] getMemberGroupIds(int nGroupID);
	    
	    int getMemberUserCount(int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers);
	    
	    int getMemberGroupCount(int nGroupID);
	    
	    IXPObjectQuery getMemberUsers(int nGroupID, int startIndex, int endIndex, bool bIncludeDynamicMembers, bool bIncludeStaticMembers);
	    
	    IXPObjectQuery getMemberGroups(int nGroupID, int startIndex, int endIndex);
	}
}
