/*
 * Group exposing child user and group lists and an implementation class name.
 */
namespace com.dalrilia.remote.auth.xp
{
	public interface IXPGroup
	{
		XPChildUserList GetChildUsers();
		XPChildGroupList GetChildGroups();
		string GetImplClassName();
	}

}
