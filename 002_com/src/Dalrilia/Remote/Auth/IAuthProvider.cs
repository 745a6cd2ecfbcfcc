using System;

namespace Dalrilia.Remote.Auth
{
	/// <summary>
	/// This interface must be implemented to provide authentication for
	/// Users in a directory like LDAP, Unix, or Windows NT
	/// </summary>
	public interface IAuthProvider
	{
		/// <summary>
		/// Verify that the given user/password combination is valid.
		/// Some of the user's information may be returned in the
		/// supplied UserInfo object.
		/// </summary>
		/// <param name="username">The user's user name</param>
		/// <param name="password">The user's password</param>
		/// <param name="authInfo">Values that the Portal should know about this user</param>
		void Authenticate(String username, String password, AuthInfo authInfo);
	}
}
