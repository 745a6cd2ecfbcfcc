namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// Represents an ACL entry. Provides methods for creating, deleting and managing ACL entries.
	/// </summary>
	public interface IACLEntry
	{
		/// <summary>
		/// Checks if the ACL entry is read only.
		/// </summary>
		/// <returns>True if the ACL entry is read only, false otherwise.</returns>
		bool IsReadOnly();

		/// <summary>
		/// Returns the principle object of the ACL entry.
		/// </summary>
		/// <returns>*ObjectClasss* instance of the object class of the ACL entry.</returns>
		ObjectClass GetPrincipalObjectClass();

		/// <summary>
		/// Returns the principle ID of the ACL entry.
		/// </summary>
		/// <returns>*int* specifying the principle ID of the ACL entry.</returns>
		int GetPrincipalID();

		/// <summary>
		/// Returns the access level of the ACL entry.
		/// </summary>
		/// <returns>*AccessLevel* specifying access level of the principle for the ACL entry.
		/// </returns>
		AccessLevel GetAccessLevel();

		/// <summary>
		/// Sets the access level of the principle in the ACL entry.
		/// </summary>
		/// <param name="newLevel">*AccessLevel* Allows modification of ACL entry's access level</param>
		void SetAccessLevel(AccessLevel newLevel);
	}
}
