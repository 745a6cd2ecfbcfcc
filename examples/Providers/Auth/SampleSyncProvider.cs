using System;
using System.Collections.Generic;
using Dalrilia.Remote.Auth;

namespace Dalrilia.Remote.Examples.Auth
{
	/// <summary>
	/// Sample synchronisation source: a small directory of groups and users, handed out in pages
	/// of PageSize so the portal calls again until a list says it is done.
	/// </summary>
	public class SampleSyncProvider : ISyncProvider
	{
		internal const int PageSize = 2;

		// group unique name -> (member user names, child group unique names)
		internal static readonly Dictionary<String, String[][]> Groups = new Dictionary<String, String[][]>
		{
			{ "engineering", new[] { new[] { "alice", "bob", "carol", "dave", "erin" }, new[] { "platform" } } },
			{ "platform", new[] { new[] { "heidi", "ivan" }, new String[0] } },
			{ "sales", new[] { new[] { "frank", "grace" }, new String[0] } }
		};
		private static readonly String[] TopUsers = { "guest", "auditor", "operator" };

		private int groupsRead;
		private int usersRead;

		public Boolean Initialize(SyncInfo syncInfo)
		{
			groupsRead = 0;
			usersRead = 0;
			return true;
		}

		public SyncObjectList GetGroups()
		{
			String[] names = new List<String>(Groups.Keys).ToArray();
			List<SyncObject> page = new List<SyncObject>();
			for (; groupsRead < names.Length && page.Count < PageSize; groupsRead++)
				page.Add(SyncObject.CreateGroup(names[groupsRead], names[groupsRead]));
			return new SyncObjectList(page.ToArray(), groupsRead >= names.Length);
		}

		public SyncObjectList GetUsers()
		{
			List<SyncObject> page = new List<SyncObject>();
			for (; usersRead < TopUsers.Length && page.Count < PageSize; usersRead++)
				page.Add(SyncObject.CreateUser(TopUsers[usersRead], TopUsers[usersRead], "user:" + TopUsers[usersRead]));
			return new SyncObjectList(page.ToArray(), usersRead >= TopUsers.Length);
		}

		public IGroup AttachToGroup(String groupID)
		{
			String[][] group;
			if (!Groups.TryGetValue(groupID, out group))
				throw new ServiceException("No group " + groupID);
			return new SampleGroup(group[0], group[1]);
		}

		public void Reset()
		{
		}

		public void Shutdown()
		{
		}
	}

	/// <summary>
	/// One group of the sample directory: its users in pages of PageSize, its child groups in one
	/// page.
	/// </summary>
	public class SampleGroup : IGroup
	{
		private readonly String[] users;
		private readonly String[] childGroups;
		private int usersRead;

		public SampleGroup(String[] users, String[] childGroups)
		{
			this.users = users;
			this.childGroups = childGroups;
		}

		public ChildUserList GetChildUsers()
		{
			List<ChildUser> page = new List<ChildUser>();
			for (; usersRead < users.Length && page.Count < SampleSyncProvider.PageSize; usersRead++)
				page.Add(new ChildUser(users[usersRead], users[usersRead], "user:" + users[usersRead]));
			return new ChildUserList(page.ToArray(), usersRead >= users.Length);
		}

		public ChildGroupList GetChildGroups()
		{
			ChildGroup[] list = new ChildGroup[childGroups.Length];
			for (int i = 0; i < list.Length; i++)
				list[i] = new ChildGroup(childGroups[i]);
			return new ChildGroupList(list);
		}
	}
}
