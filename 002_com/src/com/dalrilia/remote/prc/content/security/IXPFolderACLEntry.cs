namespace com.dalrilia.remote.prc.content.security
{
	/// <summary> IXPFolderACLEntry provides access to the user/role information in a
	/// folder's access control list.
	/// </summary>
	public interface IXPFolderACLEntry
	{
		/// <summary>Return the user or group ID of the folder ACL entry. </summary>
		int getObjectID();
		
		/// <summary>Return the type of member</summary> 
		XPMemberType getMemberType();
		
		/// <summary>Return the role type</summary>
		XPRoleType getRoleType();
	}
}
