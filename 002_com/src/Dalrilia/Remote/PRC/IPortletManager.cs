/*
 * Portlet instance lookup, creation from a template in a parent folder, and deletion, plus
 * IObjectManager queries.
 */
namespace Dalrilia.Remote.PRC
{
    /// <summary>Portlet manager interface.</summary>
    public interface IPortletManager : IObjectManager
    {
        IPortlet GetPortletInstance(int portletID);
        IPortlet CreatePortletInstance(int parentFolderID, int templateID);
        void DeletePortlet(int portletID);
    }
}
