/*
 * Adds fetching portlet instances, creating one from a template in a folder, and deleting them to
 * the generic object manager.
 */
using om = com.dalrilia.remote.prc.procedural.xp;

namespace com.dalrilia.remote.prc.xp
{
	public interface IXPPortletManager : IXPObjectManager
	{

		IXPPortlet getPortletInstance(int portletID);

		IXPPortlet createPortletInstance(int parentFolderID, int templateID);

		void deletePortlet(int portletID);
		
	}
}
