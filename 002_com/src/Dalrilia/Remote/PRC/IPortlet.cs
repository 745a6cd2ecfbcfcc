/*
 * Portlet instance that extends IPortletBase with its template ID, its containing communities and
 * per-community settings stored as name and value strings.
 */
using System;
using System.Collections;
using System.Web.Services;

namespace Dalrilia.Remote.PRC
{
    /// <summary>Represents a Portlet object.</summary>
    public interface IPortlet : IPortletBase
    {
        int GetTemplateID();
        int[] QueryContainingCommunities();
        /// <summary>
        /// Names to pass to GetCommunityPortletSetting.
        /// </summary>
        IEnumerator GetCommunityPortletSettingNames(int communityID);
        String GetCommunityPortletSetting(int communityID, String settingName);
        void AddCommunityPortletSetting(int communityID, String name, String value);
        void RemoveCommunityPortletSetting(int communityID, String name);
    }
}
