/*
 * One ACL entry: member type, object ID and role.
 */
namespace Dalrilia.Remote.PRC.Content.Security
{
	public interface IFolderACLEntry
	{
		MemberTypes GetMemberType();
		int GetObjectID();
		RoleTypes GetRoleType();
	}

}
