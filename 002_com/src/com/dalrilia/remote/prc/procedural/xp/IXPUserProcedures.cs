/*
 * Declares token-authenticated group administration. It creates groups with initial user and group
 * members, deletes groups, and applies a membership change schedule. It also checks the caller's
 * activity rights and reads a group's members as ID arrays, counts or index-bounded query results.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPUserProcedures
	{
		int CreateGroup(
			string sLoginToken,
			string sName,
			string sDescription,
			int nAdminFolderID,
			int[] anUserMemberIDs, 
			int[] anGroupMemberIDs);		

		void DeleteGroups(
			string sLoginToken,
			int [] anGroupIDs);
	
		void ModifyGroupMembership(
		    string					    sLoginToken,
		    int						    nGroupID,
			XPGroupMembershipChange[]   aChangeSchedule);

		string GetVersionInfo();

		bool CheckCurrentUserActivityRight(string sLoginToken, string activityRight);

		/**
		* returns all the user activity rights that the current user has, regardless of the communitities that the
		* user is in
		*/
		string[] GetCurrentUserActivityRights(string loginToken);

		/// <summary>
		/// User-member calls take two flags that choose whether dynamic and static members are
		/// included. Group-member calls take no such flags.
		/// </summary>
		int[] getMemberUserIds(string strLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers);

		int[] getMemberGroupIds(string strLoginToken, int nGroupID);

		int getMemberUserCount(string strLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers);

		int getMemberGroupCount(string strLoginToken, int nGroupID);

		/// <summary>
		/// Member pages are bounded by startIndex and endIndex rather than a skip and maximum
		/// count, and come back as a soap QueryResult.
		/// </summary>
		com.dalrilia.remote.prc.soap.QueryResult getMemberUsers(string strLoginToken, int nGroupID, int startIndex, int endIndex, bool bIncludeDynamicMembers, bool bIncludeStaticMembers);

		com.dalrilia.remote.prc.soap.QueryResult getMemberGroups(string strLoginToken, int nGroupID, int startIndex, int endIndex);
	}
}
