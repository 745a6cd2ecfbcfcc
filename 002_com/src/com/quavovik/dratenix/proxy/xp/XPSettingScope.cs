/*
 * Keeps a named, ordered list of setting types, built by adding scope names one at a time.
 * AddScope turns each name into an XPSettingType through validateScope and appends it. Unsupported
 * names are reported by returning false rather than by throwing.
 */
using System;
using System.Web;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.portlet.xp;



namespace com.quavovik.dratenix.proxy.xp
{
    public class XPSettingScope
    {
        internal String scopeName;
        internal XPArrayList scopeOrderList;
        public XPSettingScope(String scopeName)
        {
            this.scopeName = scopeName;
            scopeOrderList = new XPArrayList();
        }
        public virtual String getScopeName()
        {
            return scopeName;
        }
        /// <summary>
        /// Duplicates are not checked, so adding "Session" twice appends Session twice. A rejected
        /// name leaves the list unchanged.
        /// </summary>
        public virtual bool AddScope(String scopeName)
        {
            bool rValue = true;

            try
            {
                XPSettingType settingTypeToAdd = validateScope(scopeName);
                scopeOrderList.Add(settingTypeToAdd);
            }
            catch (XPException)
            {
                rValue = false;
            }

            return rValue;
        }

        private XPSettingType validateScope(String scopeName)
        {
            XPSettingType settingtype = null;

            // Matches case-insensitively against each type's ToString text. Only Session,
            // UserInfo, Community, Admin, CommunityPortlet and QueryString are accepted, so names
            // such as Portlet or User throw.
            if (XPStringUtility.EqualsIgnoreCase(scopeName, XPSettingType.Session.ToString()))
                settingtype = XPSettingType.Session;
            else if (XPStringUtility.EqualsIgnoreCase(scopeName, XPSettingType.UserInfo.ToString()))
                settingtype = XPSettingType.UserInfo;
            else if (XPStringUtility.EqualsIgnoreCase(scopeName, XPSettingType.Community.ToString()))
                settingtype = XPSettingType.Community;
            else if (XPStringUtility.EqualsIgnoreCase(scopeName, XPSettingType.Admin.ToString()))
                settingtype = XPSettingType.Admin;
            else if (XPStringUtility.EqualsIgnoreCase(scopeName, XPSettingType.CommunityPortlet.ToString()))
                settingtype = XPSettingType.CommunityPortlet;
            else if (XPStringUtility.EqualsIgnoreCase(scopeName, XPSettingType.QueryString.ToString()))
                settingtype = XPSettingType.QueryString;
            else
                throw new XPException("Scope type Not Supported");

            return settingtype;
        }
        /// <summary>
        /// Returns the list the class itself appends to, not a copy, so its order follows the
        /// AddScope calls.
        /// </summary>
        public virtual XPArrayList getScopeOrderList()
        {
            return scopeOrderList;
        }
    }
}
