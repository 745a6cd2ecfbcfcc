using System;
using com.dalrilia.remote.prc.content.security;

namespace com.dalrilia.remote.prc.content.folder
{
	
	/// <summary>
	/// IXPFolder provides property accessors for a folder. As with all PRC objects, properties are
	/// cached throughout the life of the object and are only updated when <see cref="store"/> is called.
    /// 
    /// NOTE: You should never cache objects implementing this interface. Instead, obtain a new instance
    /// every time you need one - IXPFolderManager performs its own caching of objects internally.
	/// </summary>
	public interface IXPFolder
	{
		/// <summary>
		/// Store this folder to the database.
		/// Store all properties, including the folder name and description.
		/// </summary>
		void  store();

		/// <summary>
		/// Get the name of the folder.
		/// </summary>
		/// <returns>the folder name</returns>
		System.String getName();
		
		/// <summary>
		/// Set the name of the folder. The name will not be changed
		/// in the database until store() is called.
		/// </summary>
		/// <param name="name">the folder name</param>
		void  setName(System.String name);
		
		/// <summary>
		/// Get the path of the folder. The folder path is a unique path
		/// composed of folder names.
		/// </summary>
		/// <returns>the folder path</returns>
		System.String getPath();
	
		/// <summary>
		/// Get the UUID of the folder. The folder UUID is a globally unique identifier
		/// for the folder. Each folder in the system has a unique UUID.
		/// </summary>
		System.String getUUID();
		
		/// <summary>
		/// Get the parent of this folder.
		/// </summary>
		/// <returns>the parent folder</returns>
		IXPFolder getParentFolder();
		
		/// <summary>
		/// Get the PortletID for portlet associated with the folder.
		/// </summary>
		/// <returns>the associated portlet IDs</returns>
		int[] getAssociatedPortletIDs();
		
		/// <summary>
		/// Add portlet ID for portlet to be associated with the folder.
		/// </summary>
		/// <param name="portletID">portlet ID to be associated with the folder</param>
		void addAssociatedPortletID(int portletID);
		
		/// <summary>
		/// Remove a portlet ID from the folder
		/// </summary>
		/// <param name="portletID">portlet ID to be removed</param>
		void removeAssociatedPortletID(int portletID);
		
		/// <summary>
		/// Returns IXPFolderACL associated with folder for controlling folder security
		/// </summary>
		/// <returns>IXPFolderACL for containing folder</returns>
		com.dalrilia.remote.prc.content.security.IXPFolderACL getFolderACL();
	}
}
