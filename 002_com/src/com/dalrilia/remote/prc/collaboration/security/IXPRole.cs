/*
 * A role within one project that sets access levels per functional area and holds members. Members
 * are added and removed by member ID with a member type, or by community ID with a community
 * member type, next to a store method.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.security
{
	
	public interface IXPRole
	{
		void store();
		IXPProject getBelongingProject();
		XPRoleType getRoleType();
		XPAccessLevel getAccessLevel(XPFunctionalArea objectType);
		void setAccessLevel(XPFunctionalArea objectType, XPAccessLevel accessLevel);
		void addMember(int memberID, XPMemberType memberType);
		void addCommunityMember(int communityID, XPCommunityMemberType memberType);
		void removeMember(int memberID, XPMemberType memberType);
		void removeCommunityMember(int communityID, XPCommunityMemberType memberType);
		int[] getMemberIDs(XPMemberQueryType memberType);
		int getID();
		String getName();
		String getDescription();
	}
}
