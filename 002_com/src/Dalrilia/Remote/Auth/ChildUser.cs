/*
 * Wraps an XPChildUser built from a name, auth name and unique name, passed in that order. Each
 * value is read back through its own read-only property, which NativeGroup uses to rebuild
 * XPChildUser values.
 */
using System;
using com.dalrilia.remote.auth.xp;

namespace Dalrilia.Remote.Auth
{
	public class ChildUser
	{
		private XPChildUser xpcu;
		public ChildUser(String userName, String userAuthName, String userUniqueName)
		{
			xpcu = new XPChildUser(userName, userAuthName, userUniqueName);
		}

		public String UserName
		{
			get
			{
				return xpcu.getName();
			}
		}

		public String UserAuthName
		{
			get
			{
				return xpcu.getAuthName();
			}
		}

		public String UserUniqueName
		{
			get
			{
				return xpcu.getUniqueName();
			}
		}
	}
}
