namespace Dalrilia.Remote.Auth
{
	/// <summary>
	/// A group provides methods to access child Users and child Groups.
	/// </summary>
	public interface IGroup
	{
		/// <summary>
		/// List the child Groups in this group.
		/// </summary>
		/// <returns>A ChildGroupList that must not be null; the list may be empty.</returns>
		/// <exception cref="ServiceException">if there is an error accessing or reading the group.</exception>
		/// <seealso cref="ChildGroupList" />
		ChildGroupList GetChildGroups();

		/// <summary>
		/// List the child Users in this group.
		/// </summary>
		/// <returns>A ChildUserList that must not be null; the list may be empty.</returns>
		/// <exception cref="ServiceException">if there is an error accessing or reading the group.</exception>
		/// <seealso cref="ChildUserList" />
		ChildUserList GetChildUsers();
	}
}
