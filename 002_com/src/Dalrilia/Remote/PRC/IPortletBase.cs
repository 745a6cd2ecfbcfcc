using System;
using System.Collections;
using System.Web.Services;

namespace Dalrilia.Remote.PRC
{
    /// <summary>Represents a base interface to PortletTemplate and 
    /// Portlet objects, which can be personalized and are displayed
    /// in a portal.</summary>
    public interface IPortletBase : IObject
    {
        void SetAlignment(Alignment align);
        Alignment GetAlignment();
        int GetWebServiceID();
        /// <summary>
        /// Admin settings are string name to value pairs, listed through GetAdminSettingNames.
        /// </summary>
        void AddAdminSetting(String name, String value);
        void RemoveAdminSetting(String name);
        IEnumerator GetAdminSettingNames();
        String GetAdminSetting(String name);
        /// <summary>
        /// Builds a gateway link for a URL in the context of a community given by ID.
        /// </summary>
        String CreateGatewayLink(int communityID, String URL);
    }
}
