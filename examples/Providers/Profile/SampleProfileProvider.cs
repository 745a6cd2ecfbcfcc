using System;
using System.Collections.Generic;
using Dalrilia.Remote;
using Dalrilia.Remote.Profile;

namespace Dalrilia.Remote.Examples.Profile
{
	/// <summary>
	/// Sample profile source: a few users with properties. AttachToUser on an unknown login
	/// throws NoSuchUserException, which the service answers with the status code 1.
	/// </summary>
	public class SampleProfileProvider : IProfileProvider
	{
		private static readonly Dictionary<String, Dictionary<String, String>> users = new Dictionary<String, Dictionary<String, String>>
		{
			{ "alice", new Dictionary<String, String> { { "Email", "alice@example.test" }, { "Department", "Engineering" }, { "Phone", "100" } } },
			{ "bob", new Dictionary<String, String> { { "Email", "bob@example.test" }, { "Department", "Sales" }, { "Phone", "200" } } }
		};

		private String[] propertyList = new String[0];

		public void Initialize(String[] PropertyList, ProfileInfo ProfileSourceInfo)
		{
			if (PropertyList != null)
				propertyList = PropertyList;
		}

		public String GetGlobalSignature()
		{
			return "sample-profiles-1";
		}

		public IUser AttachToUser(int UserID, String LoginName, String UniqueName, String LastSignature)
		{
			Dictionary<String, String> properties;
			if (LoginName == null || !users.TryGetValue(LoginName, out properties))
				throw new NoSuchUserException("No profile for " + LoginName);
			return new SampleUser(LoginName, properties, propertyList);
		}

		public void Shutdown()
		{
		}

		/// <summary>The properties of one user, limited to those the portal asked for in Initialize.</summary>
		private class SampleUser : IUser
		{
			private readonly String login;
			private readonly UserPropertyInfo info = new UserPropertyInfo();

			public SampleUser(String login, Dictionary<String, String> properties, String[] wanted)
			{
				this.login = login;
				foreach (String name in wanted)
					if (properties.ContainsKey(name))
						info.Put(name, properties[name]);
			}

			public UserPropertyInfo GetUserProperties()
			{
				return info;
			}

			public String GetUserSignature()
			{
				return login + "-1";
			}
		}
	}
}
