/*
 * Authentication provider taking a user name, password and named values.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth.xp
{
	public interface IXPOOAuthProvider
	{
		void Authenticate(string username, string password, XPNamedValue[] authInfo);
	}

}
