/*
 * Member kinds for ACL entries: User (10) and Group (11).
 */
namespace Dalrilia.Remote.PRC.Content.Security
{
	public enum MemberTypes
	{
		User = 10,
		Group = 11,
	}

}
