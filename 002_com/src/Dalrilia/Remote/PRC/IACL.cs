using Dalrilia.Remote.Logging;

namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// Represents Access Control List. Provides methods for managing ACLs.
	/// </summary>
	public interface IACL
	{
		/// <summary>
		/// Returns an array of ACLEntry objects for the ACL.
		/// </summary>
		/// <returns>*ACLEntry[]* An array of ACLs that belong to the PRCobject.</returns>
		IACLEntry[] Entries();

		/// <summary>
		/// Adds a new user entry to the ACL identified by the specified user ID.
		/// </summary>
		/// <param name="userID">*int* Specifying the unique identity of the user.</param>
		/// <param name="accessLevel">Predefined constant defined for each type of
		/// access the user is to have.</param>
		/// <returns>*ACLEntry* Instance of the ACL entry.</returns>
		IACLEntry AddUserEntry(int userID, AccessLevel accessLevel);

		/// <summary>
		/// Adds a new group entry to the ACL identified by the specified user ID.
		/// </summary>
		/// <param name="groupID">*int* Specifying the unique identity of the group.</param>
		/// <param name="accessLevel">*AccessLevel* constant defined for each type of
		/// access the user is to have.</param>
		/// <returns>*ACLEntry* Instance of the ACL entry.</returns>
		IACLEntry AddUserGroupEntry(int groupID, AccessLevel accessLevel);

		/// <summary>
		/// Removes the passed in ACL Entry.
		/// </summary>
		/// <param name="aclEntry">*IACLEntry* Specifying the object of the ACL entry to be removed.</param>
		/// <returns>*IACLEntry* Instance of the removed ACL entry.</returns>
		IACLEntry RemoveEntry(IACLEntry aclEntry);

		/// <summary>
		/// Removes a specified user entry from the ACL.
		/// </summary>
		/// <param name="userID">*int* Specifying the unique identity of the user of the ACL entry to be removed.</param>
		/// <returns>*IACLEntry* Instance of the removed ACL entry.</returns>
		IACLEntry RemoveUserEntry(int userID);

		/// <summary>
		/// Removes a specified group entry from the ACL.
		/// </summary>
		/// <param name="groupID">*int* Specifying the unique identity of the group of the ACL entry to be removed.</param>
		/// <returns>*IACLEntry* Instance of the removed ACL entry.</returns>
		IACLEntry RemoveUserGroupEntry(int groupID);

		/// <summary>
		/// Returns the ACL entry object of the specified user.
		/// </summary>
		/// <param name="userID">*int* Specifying the unique identity of the user of the ACL entry to be returned.</param>
		/// <returns>*IACLEntry* Instance of the ACL entry.</returns>
		IACLEntry GetUserEntry(int userID);

		/// <summary>
		/// Returns the ACL entry object of the specified group.
		/// </summary>
		/// <param name="groupID">*int* Specifying the unique identity of the group ACL entry to be returned.</param>
		/// <returns>*IACLEntry* Instance of the ACL entry.</returns>
		IACLEntry GetUserGroupEntry(int groupID);

		/// <summary>
		/// Checks for existence of an ACL entry with the specified entry property.
		/// </summary>
		/// <param name="entry">*IACLEntry* Specifying the ACL entry to be checked for.</param>
		/// <returns>True if the ACL contains the entry, false otherwise.</returns>
		bool Contains(IACLEntry entry);
	}
}
