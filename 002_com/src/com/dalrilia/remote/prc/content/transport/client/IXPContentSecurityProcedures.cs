/*
 * Declares reading and storing a folder's access list by folder UUID under a login token.
 */
namespace com.dalrilia.remote.prc.content.transport.client
{
	public interface IXPContentSecurityProcedures
	{
		XPFolderACL getFolderACL(string loginToken, string folderUUID);
		
		XPFolderACL storeFolderACL(string loginToken, string folderUUID, XPFolderACL folderACL);
	}
}
