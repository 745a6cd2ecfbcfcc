using System;

namespace com.dalrilia.remote.prc.xp
{
	
	/// <summary> <p> There is an extra set of methods because of the nature of Admin Portlet persistence.
	/// Admin Portlets have settings stored in the Users table of the Portal
	/// database.
	/// Member Portlets have settings stored in the Community Member table
	/// which is keyed by object ID for the community and group ID for the
	/// member
	/// </p>
	/// </summary>
	
	public class XPAdminPortletSettingsPersistence:XPSettingsPersistence
	{
		public XPAdminPortletSettingsPersistence():base()
		{
		}
		
		/// <summary> Retrieves the settings for the current Portlet
		/// 
		/// </summary>
		/// <param name="objectID">The object ID of the Portlet for which to retrieve information
		/// </param>
		/// <param name="groupID">The group ID of the Portlet for which to retrieve information
		/// </param>
		/// <returns> The settings for the Portlet
		/// </returns>
		public override procedural.xp.XPNamedValue[] retrieveSettings(int objectID, int groupID)
		{
			procedural.xp.XPNamedValue[] toReturn;
			
			// groupID is ignored here because admin settings are keyed by object ID alone.
			toReturn = getSession().getPortletProcedures().ReadPortletSettings(getLoginToken(), objectID);
			
			return toReturn;
		}
		
		/// <summary> This method is added due to a limitation of the core WSDL. No SOAP
		/// message exists to save admin portlet settings independent of all
		/// other portlet metadata.
		/// 
		/// </summary>
		/// <param name="objectID">The unique ID of the portlet to be saved.
		/// </param>
		/// <param name="groupID">No parameter needed.
		/// </param>
		/// <param name="settings">The portlet's settings to be saved
		/// </param>
		/// <exception cref="com.dalrilia.openfoundation.util.XPException"> always, since this is an unsupported operation.
		/// </exception>
		public override void  saveSettings(int objectID, int groupID, procedural.xp.XPNamedValue[] settings)
		{
			// This always throws. To save admin settings, use saveAllPortletSettings, which sends
			// name, description and alignment along with them.
			throw new com.dalrilia.openfoundation.util.XPException("No SOAP method exists to save only admin settings");
		}
		
		/// <summary> This method is the preferred method to be called to save portlet settings.
		/// </summary>
		/// <param name="objectID">The unique ID of the portlet to have its settings saved.
		/// </param>
		/// <param name="settings">The portlets settings to be saved.
		/// </param>
		/// <param name="name">The portlet's name
		/// </param>
		/// <param name="description">The portlet's description
		/// </param>
		/// <param name="alignment">The portlet's alignment
		/// </param>
		public virtual void  saveAllPortletSettings(int objectID, procedural.xp.XPNamedValue[] settings, System.String name, System.String description, int alignment)
		{
			// UpdatePortlet replaces the name, description and alignment together with the
			// settings, so all of them must be passed in.
			getSession().getPortletProcedures().UpdatePortlet(getLoginToken(), objectID, name, description, alignment, settings);
		}
	}
}
