/*
 * Portlet template creation from a web service ID, lookup and deletion, plus IObjectManager
 * queries.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IPortletTemplateManager : IObjectManager
    {
        IPortletTemplate CreatePortletTemplate(int parentFolderID, int webServiceID);
        void DeletePortletTemplate(int templateID);
        IPortletTemplate GetPortletTemplate(int templateID);
    }
}
