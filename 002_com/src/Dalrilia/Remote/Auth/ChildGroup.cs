/*
 * Wraps an XPChildGroup built from a group's unique name and reads that name back through a
 * read-only property.
 */
using System;
using com.dalrilia.remote.auth.xp;

namespace Dalrilia.Remote.Auth
{
	public class ChildGroup
	{
		private XPChildGroup xpcg;
		public ChildGroup(String groupUniqueName)
		{
			xpcg = new XPChildGroup(groupUniqueName);
		}

		public String GroupUniqueName
		{
			get
			{
				return xpcg.getGroupUniqueName();
			}
		}
	}
}
