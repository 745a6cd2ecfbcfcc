/*
 * Adapts an IGroup to IXPGroup by copying each page of child users and child groups into XP list
 * types, element by element. Each page keeps its done flag, so paging continues across repeated
 * calls.
 */
using System;
using com.dalrilia.remote.auth.xp;
using Dalrilia.Remote.Auth;

namespace com.dalrilia.remote.auth
{
	public class NativeGroup : IXPGroup
	{
		private IGroup impl = null;

		public NativeGroup(IGroup group)
		{
			impl = group;
		}

		/// <summary>
		/// Unlike the other methods, this one tolerates a null group and reports the text "null".
		/// </summary>
		public String GetImplClassName()
		{
			return impl == null ? "null" : impl.GetType().FullName;
		}

		public XPChildUserList GetChildUsers()
		{
			// One call pulls one page, and impl must not return a null list. The array it holds is
			// never null, because the ChildUserList constructor swaps null for an empty array.
			ChildUserList childUserList = impl.GetChildUsers();
			ChildUser[] childUsers = childUserList.GetChildUsers();
			XPChildUser[] xpChildUsers = new XPChildUser[childUsers.Length];
			for(int iUserLoop = 0; iUserLoop < childUsers.Length; iUserLoop++)
			{
				xpChildUsers[iUserLoop] = new XPChildUser(childUsers[iUserLoop].UserName, childUsers[iUserLoop].UserAuthName, childUsers[iUserLoop].UserUniqueName);
			}
			// A false done flag tells the caller to ask again for the next page.
			return new XPChildUserList(xpChildUsers, childUserList.GetDone());
		}

		public XPChildGroupList GetChildGroups()
		{
			// Same page handling as child users, but only each group's unique name is carried
			// over.
			ChildGroupList childGroupList = impl.GetChildGroups();
			ChildGroup[] childGroups = childGroupList.GetChildGroups();
			XPChildGroup[] xpChildGroups = new XPChildGroup[childGroups.Length];
			for(int iGroupLoop = 0; iGroupLoop < childGroups.Length; iGroupLoop++)
			{
				xpChildGroups[iGroupLoop] = new XPChildGroup(childGroups[iGroupLoop].GroupUniqueName);
			}
			return new XPChildGroupList(xpChildGroups, childGroupList.GetDone());
		}
	}
}
