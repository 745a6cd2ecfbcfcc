using System;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.folder
{
	
	/// <summary> IXPFolderManager allows for the creation of new folders and the
	/// ability to retrieve an existing folder. It will also cache all folders that it
	/// creates or retrieves, so changes to folder properties are propagated 
	/// in-process when a folder is retrieved from the manager.
	/// <p>
    /// NOTE: Remote application should obtain a new folder manager for each
    /// job that they perform to insure that folders that are retrieved contain
    /// the latest data from the database.
	/// </p>
	/// </summary>
	public interface IXPFolderManager
	{
		/// <summary>
		/// Create a folder and save it to the database.
		/// </summary>
		/// <param name="parentFolder">the parent folder</param>
		/// <param name="name">the folder name</param>
		/// <returns>the new folder</returns>
		IXPFolder createFolder(IXPFolder parentFolder, System.String name);
		
		/// <summary>
		/// Get the root folder.
		/// </summary>
		/// <returns>root folder</returns>
		IXPFolder getRootFolder();
		
		/// <summary>
		/// Get the subfolders of a folder
		/// </summary>
		/// <param name="folder">the folder</param>
		/// <returns>Array of subfolders</returns>
		IXPFolder[] getSubfolders(IXPFolder folder);
		
		/// <summary>
		/// Remove a folder from the database.
		/// </summary>
		/// <param name="folder">the folder to remove</param>
		void  removeFolder(IXPFolder folder);
		
		/// <summary>
		/// Get a folder by its unique folder UUID.
		/// </summary>
		/// <param name="UUID">the folder UUID</param>
		/// <returns>the folder</returns>
		IXPFolder getFolder(System.String UUID);
		
		/// <summary>
		/// Get a folder by its unique folder path.
		/// </summary>
		/// <param name="path">the folder path</param>
		/// <returns>the folder</returns>
		IXPFolder getFolderByPath(System.String path);

        /// <summary>
        /// Copy a IXPFolder to the specified destination IXPFolder
        /// </summary>
        void copyFolder(IXPFolder sourceFolder, IXPFolder destinationFolder);

        /// <summary>
        /// Move a IXPFolder to the specified destination IXPFolder 
        /// </summary>
        void moveFolder(IXPFolder sourceFolder, IXPFolder destinationParentFolder);
	}
}
