/*
 * Adds creating a portlet template from a web service in a folder, deleting templates, and
 * fetching them to the generic object manager.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPPortletTemplateManager : IXPObjectManager
	{

		IXPPortletTemplate createPortletTemplate(int parentFolderID,
		                                          int webServiceID);

		void deletePortletTemplate(int templateID);

		IXPPortletTemplate getPortletTemplate(int templateID);
	}
}
