/*
 * Manages user groups for a remote session: creating and deleting groups, adding or removing
 * member users and member groups, and querying member counts, IDs and paged member lists. Each
 * call passes the login token from GetLoginToken to the IXPUserProcedures object. Membership edits
 * are sent as arrays of XPGroupMembershipChange, one per member ID, tagged with the member's
 * object class code. Query methods wrap any exception in a new XPException, while the create,
 * delete and membership methods let exceptions pass unchanged.
 */
using System;
namespace com.dalrilia.remote.prc.xp
{
	using com.dalrilia.remote.prc.procedural.xp;
	using com.dalrilia.remote.prc.soap;
	using com.dalrilia.openfoundation.util;
	
	/// <summary>
	/// Built on XPObjectManager with the UserGroup object class; the session field and
	/// GetLoginToken come from that base.
	/// </summary>
	public class XPUserGroupManager:XPObjectManager, IXPUserGroupManager
{
		public XPUserGroupManager(XPRemoteSession session):base(session, XPObjectClass.UserGroup)
		{
		}


    // Create methods

    public virtual int createGroup( string name, string description, int adminFolderID, int [] memberUserIDs, int [] memberGroupIDs )
    {
		// Only a negative admin folder ID is rejected locally; the name, description and member
		// arrays go to the server unchecked.
		if (adminFolderID < 0)
			throw new XPIllegalArgumentException("Admin Folder ID cannot be negative.");

		IXPUserProcedures userProcedures = getUserProcedures();
		// Returns the new group's ID exactly as given by CreateGroup.
		int newGroupID = userProcedures.CreateGroup(GetLoginToken(), name, description, adminFolderID, memberUserIDs, memberGroupIDs);	        
		return newGroupID;
    }

    // Remove methods

    public virtual void deleteGroups( int [] groupIDs )
    {
		// Null or empty input returns without any server call.
		if ((groupIDs == null) ||(groupIDs.Length == 0))
			return;

		IXPUserProcedures userProcedures = getUserProcedures();
		userProcedures.DeleteGroups(GetLoginToken(), groupIDs);
	}


    // Membership modification methods

    public virtual void  addMemberUsers( int groupID, int [] memberUserIDs )
    {
		// Empty input returns before the group ID is checked, so an invalid ID with no members
		// does not throw.
		if (memberUserIDs == null || memberUserIDs.Length == 0)
			return;

		if (!XPObjectClass.UserGroup.isValidID(groupID))
			throw new XPIllegalArgumentException("Invalid Group ID");

		XPGroupMembershipChange [] membershipChanges = new XPGroupMembershipChange[memberUserIDs.Length];

		for (int i = 0; i < memberUserIDs.Length; i++)
			{
			// The third argument is false in the add methods and true in the remove methods; the
			// User class code marks the ID as a user.
			membershipChanges[i] = new XPGroupMembershipChange(XPObjectClass.User.toInteger(), memberUserIDs[i], false);
			}

		IXPUserProcedures userProcedures = getUserProcedures();
		userProcedures.ModifyGroupMembership(GetLoginToken(), groupID, membershipChanges);
	}

    public virtual void  removeMemberUsers( int groupID, int [] memberUserIDs )
    {
		if (memberUserIDs == null || memberUserIDs.Length == 0)
			return;

		if (!XPObjectClass.UserGroup.isValidID(groupID))
			throw new XPIllegalArgumentException("Invalid Group ID");

		XPGroupMembershipChange [] membershipChanges = new XPGroupMembershipChange[memberUserIDs.Length];

		for (int i = 0; i < memberUserIDs.Length; i++)
			{
			membershipChanges[i] = new XPGroupMembershipChange(XPObjectClass.User.toInteger(), memberUserIDs[i], true);
			}

		IXPUserProcedures userProcedures = getUserProcedures();
		userProcedures.ModifyGroupMembership(GetLoginToken(), groupID, membershipChanges);
	}

    public virtual void  addMemberGroups( int parentGroupID, int [] memberGroupIDs )
    {
		if (memberGroupIDs == null || memberGroupIDs.Length == 0)
			return;

		if (!XPObjectClass.UserGroup.isValidID(parentGroupID))
			throw new XPIllegalArgumentException("Invalid Group ID");

		XPGroupMembershipChange [] membershipChanges = new XPGroupMembershipChange[memberGroupIDs.Length];

		for (int i = 0; i < memberGroupIDs.Length; i++)
			{
			// Nested groups are tagged with the UserGroup class code instead of the User code.
			membershipChanges[i] = new XPGroupMembershipChange(XPObjectClass.UserGroup.toInteger(), memberGroupIDs[i], false);
			}

		IXPUserProcedures userProcedures = getUserProcedures();
		userProcedures.ModifyGroupMembership(GetLoginToken(), parentGroupID, membershipChanges);
	}

    public virtual void  removeMemberGroups( int parentGroupID, int [] memberGroupIDs )
    {
		// Unlike the other three membership methods, this one validates the group ID before the
		// empty-list check, so an invalid ID throws even when there is nothing to remove.
		if (!XPObjectClass.UserGroup.isValidID(parentGroupID))
			throw new XPIllegalArgumentException("Invalid Group ID");

		if (memberGroupIDs == null || memberGroupIDs.Length == 0)
			return;

		XPGroupMembershipChange [] membershipChanges = new XPGroupMembershipChange[memberGroupIDs.Length];

		for (int i = 0; i < memberGroupIDs.Length; i++)
			{
			membershipChanges[i] = new XPGroupMembershipChange(XPObjectClass.UserGroup.toInteger(), memberGroupIDs[i], true);
			}

		IXPUserProcedures userProcedures = getUserProcedures();
		userProcedures.ModifyGroupMembership(GetLoginToken(), parentGroupID, membershipChanges);
	}



    // Member Group query methods

    internal virtual IXPUserProcedures getUserProcedures()
    {
		// Only the create, delete and membership methods go through this virtual helper. The query
		// methods call session.getUserProcedures directly, so an override affects only the former.
		return session.getUserProcedures();
	}

    public virtual int getMemberGroupCount( int groupID )
    {
		try
			{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			return userProcedures.getMemberGroupCount(GetLoginToken(), groupID);
			}
		catch(Exception ex)
			{
			// Every failure, including an XPException raised by the call, is wrapped in a new
			// XPException; the same applies to the other query methods.
			throw new XPException(ex);
			}
    }

    public virtual int[] getMemberGroupIds( int groupID )
    {
		try
			{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			return userProcedures.getMemberGroupIds(GetLoginToken(), groupID);

			}
		catch(Exception ex)
			{
			throw new XPException(ex);
			}
    }

    public virtual IXPObjectQuery getMemberGroups( int groupID, int startIndex, int endIndex )
    {
		try
			{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			QueryResult procResult = userProcedures.getMemberGroups(GetLoginToken(), groupID, startIndex, endIndex);
			// If the server returns null, callers receive null rather than an empty query.
			if (procResult == null)
				return null;
			XPQueryResult queryResult = HelperClassConverter.QueryResultToXPQueryResult(procResult);
			// The converted result is wrapped as a query over UserGroup objects; getMemberUsers
			// does the same with the User class.
			XPObjectQuery oq = new XPObjectQuery(queryResult, XPObjectClass.UserGroup, null);
			return oq;
			}
		catch(Exception ex)
			{
			throw new XPException(ex);
			}
	}



    // Member User query methods

    public virtual int getMemberUserCount( int groupID, bool includeDynamicMembers, bool includeStaticMembers )
    {
		try
			{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			// The two flags choose which kinds of membership are counted and are passed through as
			// given.
			return userProcedures.getMemberUserCount(GetLoginToken(), groupID, includeDynamicMembers, includeStaticMembers);
			}
		catch(Exception ex)
			{
			throw new XPException(ex);
			}
    }

    public virtual int[] getMemberUserIds( int groupID, bool includeDynamicMembers, bool includeStaticMembers )
    {
		try
			{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			return userProcedures.getMemberUserIds(GetLoginToken(), groupID, includeDynamicMembers, includeStaticMembers);

			}
		catch(Exception ex)
			{
			throw new XPException(ex);
			}
    }

    public virtual IXPObjectQuery getMemberUsers( int groupID, int startIndex, int endIndex, bool includeDynamicMembers, bool includeStaticMembers )
    {
		try
			{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			// The index range and membership flags are forwarded unchecked.
			QueryResult procResult = userProcedures.getMemberUsers(GetLoginToken(), groupID, startIndex, endIndex, includeDynamicMembers, includeStaticMembers);			
			if (procResult == null)
				return null;			
			XPQueryResult queryResult = HelperClassConverter.QueryResultToXPQueryResult(procResult);			
			XPObjectQuery oq = new XPObjectQuery(queryResult, XPObjectClass.User, null);
			return oq;
			}
		catch(Exception ex)
			{
			throw new XPException(ex);
			}
	}

}

}
