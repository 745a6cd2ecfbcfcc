using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.security
{
	/// <summary> IXPFolderACL provides means of adding and removing folder ACL entries.
	/// There should be no need for using getBelongingFolder() method in a remote application, because
	/// the ACL is only obtained from a folder to begin with.
	/// </summary>
	public interface IXPFolderACL
	{
		/// <summary> Store this folder ACL to the database. </summary>
		void  store();
		
		/// <summary> Get the folder that this ACL belongs to.</summary>
		IXPFolder getBelongingFolder();
		
		/// <summary> Get an array of ACL entries for this folder ACL.</summary>
		IXPFolderACLEntry[] getEntries();
		
		/// <summary> Get an ACL entry with a certain object ID and type.</summary>
		/// <param name="objectID">The ID of the user or group.
		/// </param>
		/// <param name="type">The member type of the entry.
		/// </param>
		/// <returns> The matching ACL entry.
		/// </returns>
		IXPFolderACLEntry getEntry(int objectID, XPMemberType type);
		
		/// <summary> Remove an ACL Entry</summary>
		void  removeEntry(IXPFolderACLEntry entry);
		
		
		/// <summary> Remove the ACL entry for the user. If the entry doesn't exist
		/// for this user, this method does nothing.
		/// </summary>
		void  removeUserEntry(int userID);
		
		/// <summary> Remove the ACL entry for the group. If the entry doesn't exist
		/// for this group, this method does nothing.
		/// </summary>
		void  removeGroupEntry(int groupID);
		
		
		/// <summary> Add an ACL entry for a user. If the user already has
		/// an ACL entry for this folder, then valid should be null, which means
		/// that this method does nothing.
		/// </summary>
		void  addUserEntry(int userID, XPRoleType role);
		
		/// <summary> Add an ACL entry for a group. If the group already has
		/// an ACL entry for this folder, then valid should be null, which means
		/// that this method does nothing.
		/// </summary>
		void  addGroupEntry(int groupID, XPRoleType role);
		
		
		/// <summary> Add a folder ACL entry. This will replace
		/// existing folder ACLs for the same user.
		/// </summary>
		void  addEntry(IXPFolderACLEntry entry);
	}
}
