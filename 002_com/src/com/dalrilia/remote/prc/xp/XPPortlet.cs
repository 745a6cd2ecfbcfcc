/*
 * Represents a single portlet, either a new one built from a template or an existing one named by
 * ID, on top of the shared save and admin-settings logic in XPPortletBase. The base class calls
 * back into the overrides here to read admin settings, to create or update the portlet, and to
 * fill alignment, template and web service IDs from a query row. Procedures and the login token
 * come from the owning XPPortletManager, whose settings store also holds per-community settings
 * keyed by this portlet's ID and a community ID.
 */
namespace com.dalrilia.remote.prc.xp
{
    using IXPPortletProcedures = com.dalrilia.remote.prc.procedural.xp.IXPPortletProcedures;
    using XPPortletProperty = com.dalrilia.remote.prc.procedural.xp.XPPortletProperty;
    using XPException = com.dalrilia.openfoundation.util.XPException;
    using XPClassCastException = com.dalrilia.openfoundation.util.XPClassCastException;
    using IXPEnumerator = com.dalrilia.openfoundation.util.IXPEnumerator;
    using XPNamedValue = com.dalrilia.remote.prc.procedural.xp.XPNamedValue;


    public class XPPortlet : XPPortletBase, IXPPortlet
    {
        /// <summary>
        /// Template the portlet is built on; set by the creating constructor or by
        /// loadClassSpecificInfo for a loaded portlet.
        /// </summary>
        private int templateID;

        private XPPortletManager portletManager;

        /// <summary> Creates a new empty Portlet from a template</summary>
        /// <param name="portletManager">The portlet manager to use</param>
        /// <param name="parentFolderID">The folder id where the portlet will be placed</param>
        /// <param name="templateID">The template this Portlet is built on</param>
        public XPPortlet(XPPortletManager portletManager, int parentFolderID, int templateID)
            : base(portletManager, parentFolderID, -1, true)
        {
            // A new portlet has no ID yet, so the base receives -1 and isNew true; the template ID
            // is only sent to the portal when save creates the portlet.
            this.templateID = templateID;
            this.portletManager = portletManager;
        }


        /// <summary>
        /// Opens an existing portlet by ID; the parent folder is passed as -1 and isNew as false,
        /// so admin-setting reads go to the portal and save updates instead of creating.
        /// </summary>
        public XPPortlet(XPPortletManager portletManager, int portletID) : base(portletManager, -1, portletID, false)
        {
            this.portletManager = portletManager;
        }

        internal virtual void setTemplateID(int templateID)
        {
            this.templateID = templateID;
        }

        public virtual int getTemplateID()
        {
            return templateID;
        }

        /// <summary> 
        /// Retrieves the admin settings of this portlet from the portal.
        /// </summary>
        /// <param name="portletProcedures">Required to contact the portal</param>
        /// <param name="loginToken">Required to contact the portal</param>
        /// <returns>The admin settings for this portlet in form of a named value array</returns>
        protected override XPNamedValue[] getAdminSettings(IXPPortletProcedures portletProcedures, string loginToken)
        {
            // Reads the settings stored for this portlet's objectID; the base decodes the returned
            // names and values.
            return portletProcedures.ReadPortletSettings(loginToken, objectID);
        }

        protected override int savePortletClassSpecificInfo(IXPPortletProcedures portletProcedures,
                                                            string loginToken,
                                                            XPNamedValue[] adminSettingsNamedValues)
        {
            // isNewObject decides between creating and updating; the base clears it after a save,
            // so a second save updates the same portlet.
            if (isNewObject)
            {
                // Creation sends the folder, name, description, alignment, template and the
                // encoded changed admin settings, and the returned ID becomes objectID in the
                // base.
                int portletID = portletProcedures.CreatePortlet(loginToken,
                                                          getParentFolderID(),
                                                          getName(),
                                                          getDescription(),
                                                          getAlignment().toInteger(),
                                                          templateID,
                                                          adminSettingsNamedValues
                                                          );
                return portletID;
            }
            else
            {
                // An update sends no folder or template ID, so saving an existing portlet does not
                // change those; the current ID is returned unchanged.
                portletProcedures.UpdatePortlet(loginToken, objectID, getName(), getDescription(), getAlignment().toInteger(), adminSettingsNamedValues);
                return objectID;
            }
        }

        protected override void loadClassSpecificInfo(IXPObjectQueryRow thisObject)
        {
            try
            {
                // Each of the three reads has its own try block, so the message names the property
                // whose value could not be cast.
                int alignmentVal = thisObject.getIntegerValue(XPPortletProperty.Alignment).IntValue();
                setAlignment(XPAlignment.parse(alignmentVal));
            }
            catch (XPClassCastException cce)
            {
                throw new XPException("Alignment property was not an integer.");
            }

            try
            {
                int templateIDVal = thisObject.getIntegerValue(XPPortletProperty.TemplateID).IntValue();
                setTemplateID(templateIDVal);
            }
            catch (XPClassCastException cce)
            {
                throw new XPException("Template ID property was not an integer.");
            }

            try
            {
                int webServiceIDVal = thisObject.getIntegerValue(XPPortletProperty.WebServiceID).IntValue();
                setWebServiceID(webServiceIDVal);
            }
            catch (XPClassCastException cce)
            {
                throw new XPException("WebService ID property was not an integer.");
            }
        }
		
		protected override IXPPortletProcedures getPortletProcedures()
		{
			return portletManager.GetPortletProcedures();
		}
		
		protected override string GetLoginToken()
		{
			return portletManager.GetLoginToken();
		}

		public virtual int[] queryContainingCommunities()
		{
			// Asks the manager which communities contain this portlet, using objectID.
			int[] communityIDs = portletManager.queryCommunitiesForPortlet(objectID);
			
			return communityIDs;
		}


		public virtual void addCommunityPortletSetting(int communityID, string name, string value)
		{
			// Community settings go to the manager's settings store, keyed by the
			// COMMUNITY_PORTLET type, this portlet's ID, the community ID and the name; the base's
			// save later calls storeAll on that store with objectID.
			portletManager.getSettingsStore().addSetting(XPPortletSettingTypes.COMMUNITY_PORTLET, getID (), communityID, name, value);
		}

		
		public virtual string getCommunityPortletSetting(int communityID, string name)
		{
			string val = portletManager.getSettingsStore().getSetting(XPPortletSettingTypes.COMMUNITY_PORTLET, getID (), communityID, name);
			return val;
		}
		
		
		public virtual void removeCommunityPortletSetting(int communityID, string name)
		{
			portletManager.getSettingsStore().removeSetting(XPPortletSettingTypes.COMMUNITY_PORTLET, getID (), communityID, name);
		}

		
		/// <summary>
		/// Returns the names stored under this portlet and community in the settings store.
		/// </summary>
		public virtual IXPEnumerator getCommunityPortletSettingNames(int communityID)
		{
			IXPEnumerator ret = portletManager.getSettingsStore().getSettingNames(XPPortletSettingTypes.COMMUNITY_PORTLET, getID (), communityID);
			return ret;
		}
    }
}
