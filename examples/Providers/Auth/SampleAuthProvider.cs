using System;
using System.Collections.Generic;
using Dalrilia.Remote;
using Dalrilia.Remote.Auth;

namespace Dalrilia.Remote.Examples.Auth
{
	/// <summary>
	/// Sample authentication source: a fixed set of users with passwords. An unknown user or a
	/// wrong password throws InvalidUsernameOrPasswordException, which the service answers with
	/// the fault code -102.
	/// </summary>
	public class SampleAuthProvider : IAuthProvider
	{
		private static readonly Dictionary<String, String> passwords = new Dictionary<String, String>
		{
			{ "alice", "wonderland" },
			{ "bob", "builder" },
			{ "carol", "christmas" }
		};

		public void Authenticate(String username, String password, AuthInfo authInfo)
		{
			String expected;
			if (username == null || !passwords.TryGetValue(username, out expected) || expected != password)
				throw new InvalidUsernameOrPasswordException("Invalid user name or password for " + username);
		}
	}
}
