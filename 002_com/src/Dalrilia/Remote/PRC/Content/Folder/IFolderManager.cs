/*
 * Contract for the folder tree: get the root, browse subfolders, look up by UUID or path, create,
 * copy, move and remove.
 */
namespace Dalrilia.Remote.PRC.Content.Folder
{
	public interface IFolderManager
	{
		void RemoveFolder(IFolder folder);
		void CopyFolder(IFolder sourceFolder, IFolder destinationFolder);
		IFolder CreateFolder(IFolder parentFolder, string name);
		IFolder GetFolder(string UUID);
		IFolder GetFolderByPath(string path);
		IFolder GetRootFolder();
		IFolder[] GetSubfolders(IFolder folder);
		/// <summary>
		/// The second argument is the new parent, whereas CopyFolder's second argument is named as
		/// the destination folder.
		/// </summary>
		void MoveFolder(IFolder sourceFolder, IFolder destinationParentFolder);
	}

}
