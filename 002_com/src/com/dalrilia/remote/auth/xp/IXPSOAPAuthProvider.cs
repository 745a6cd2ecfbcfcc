/*
 * Authentication provider that returns a string from user name, password and named values.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth.xp
{
	public interface IXPSOAPAuthProvider
	{
		string Authenticate(string username, string password, XPNamedValue[] nameValuePairs);
	}

}
