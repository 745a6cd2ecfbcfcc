/*
 * Chooses the persistence handler for a settings store from a class ID and a setting type. Only
 * the Portlet object class is handled. For it, setting type 4 yields an
 * XPCommunityPortletPortletSettingsPersistence and type 5 yields an
 * XPAdminPortletSettingsPersistence. Any other class or type throws XPException.
 */
using com.dalrilia.openfoundation.util;

using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.soap;


namespace com.dalrilia.remote.prc.xp {
    /// <summary>
    /// XPSettingsPersistenceManifold
    /// </summary>
    public class XPSettingsPersistenceManifold {
        public XPSettingsPersistenceManifold() {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="classID"></param>
        /// <param name="settingsType"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public static IXPSettingsPersistence getPersistence(int classID, 
                                                            int settingsType, 
                                                            XPRemoteSession session) {
            // The class ID is compared against the Portlet code, so a settings store built for any
            // other class throws on every load or save.
            if (classID == XPObjectClass.Portlet.toInteger()) {
                return getPortletSettingsPersistence(settingsType, session);
            } else {
                throw new XPException("No Persistence handler available for class with classID=" + classID);
            }
        }
        
        private static IXPSettingsPersistence getPortletSettingsPersistence(int settingsType, 
                                                                            XPRemoteSession session) {
            IXPSettingsPersistence sp;

            if (settingsType == 4) {
                sp = new XPCommunityPortletPortletSettingsPersistence();
            } else if (settingsType == 5) {
                sp = new XPAdminPortletSettingsPersistence();
            } else {
                throw new XPException("No Portlet Persistence Handler available for setting type of " + settingsType);
            }

            // The caller's session is set on the handler before it is returned; a new handler is
            // created on each call and none is cached.
            sp.setSession(session);
            return sp;
        }
    }

}
