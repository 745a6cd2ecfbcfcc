/*
 * Folder contract with name, path and UUID, a list of associated portlet IDs, an ACL and a parent
 * link.
 */
using Dalrilia.Remote.PRC.Content.Security;

namespace Dalrilia.Remote.PRC.Content.Folder
{
	public interface IFolder
	{
		void Store();
		string Name {get;set;}
		string Path {get;}
		string UUID {get;}
		void AddAssociatedPortletID(int portletID);
		int[] GetAssociatedPortletIDs();
		IFolderACL GetFolderACL();
		IFolder GetParentFolder();
		void RemoveAssociatedPortletID(int portletID);
	}

}
