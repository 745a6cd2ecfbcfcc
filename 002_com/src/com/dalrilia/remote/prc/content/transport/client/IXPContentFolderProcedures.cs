/*
 * Declares the Content Management folder calls a web service client makes, each led by the login
 * token; unlike the collaboration calls, folders are addressed by UUID strings or by path, and
 * come back as XPFolder data objects.
 */
using System;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the Content Management Folder Module
	/// 
	/// </summary>
	public interface IXPContentFolderProcedures
	{
		XPFolder storeFolder(System.String loginToken, XPFolder folder);

		XPFolder getFolder(System.String loginToken, System.String folderUUID);

		XPFolder getFolderByPath(System.String loginToken, System.String path);

		XPFolder[] getSubFolders(System.String loginToken, System.String folderUUID);

		XPFolder getRootFolder(System.String loginToken);

		void removeFolder(System.String loginToken, System.String folderUUID);

		void copyFolder(System.String loginToken, System.String sourceFolderUUID, System.String destinationFolderUUID);
		/// <summary>
		/// Its second UUID names the destination parent, while the second UUID of copyFolder names
		/// the destination folder.
		/// </summary>
		void moveFolder(System.String loginToken, System.String sourceFolderUUID, System.String destinationParentFolderUUID);
	}
}
