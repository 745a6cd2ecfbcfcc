namespace com.dalrilia.remote.prc.content.transport.client
{
	public interface IXPContentSecurityProcedures
	{
		com.dalrilia.remote.prc.content.XPFolderACL getFolderACL(string loginToken, string folderUUID);
		
		/// <summary>
		/// Takes the folder UUID next to the ACL and returns an XPFolderACL of its own.
		/// </summary>
		com.dalrilia.remote.prc.content.XPFolderACL storeFolderACL(string loginToken, string folderUUID, com.dalrilia.remote.prc.content.XPFolderACL folderACL);
	}
}
