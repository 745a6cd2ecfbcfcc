/*
 * Declares login with or without a session duration in minutes, each returning a string, plus a
 * token-based group membership lookup.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPSessionProcedures
	{
		int[] GetCurrentUserGroupMembership(string sLoginToken);
		
		string GetVersionInfo();
		
		string Login(string sUsername, string sPassword);
		
		string Login(string sUsername,
					 string sPassword,
					 int nSessionDurationInMinutes);
	}
}
