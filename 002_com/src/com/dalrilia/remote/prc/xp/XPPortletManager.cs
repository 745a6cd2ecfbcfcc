/*
 * Creates and deletes portlets through the session's portlet procedures, and owns the settings
 * store that its portlets write to on save.
 */
namespace com.dalrilia.remote.prc.xp
{	
	using	IXPPortletProcedures = com.dalrilia.remote.prc.procedural.xp.IXPPortletProcedures;
	
	/// <summary> A <code>XPPortletManager</code> subclass is an object manager responsible
	/// for portals.
	/// 
	/// </summary>
	public class XPPortletManager : XPObjectManager, IXPPortletManager, IXPSettingsManager
	{
		internal XPSettingsStore settingsStore;
		
		public XPPortletManager(XPRemoteSession session):base(session, XPObjectClass.Portlet)
		{
			// One store per manager, built for the Portlet class integer and this session, and
			// reached by every portlet this manager creates through getSettingsStore.
			this.settingsStore = new XPSettingsStore(clazz.toInteger(), session);
		}
		
		public virtual IXPPortlet getPortletInstance(int portletID)
		{
			return new XPPortlet(this, portletID);
		}

		public virtual IXPPortlet createPortletInstance(int parentFolderID, int templateID)
		{
			return new XPPortlet(this, parentFolderID, templateID);
		}

		public virtual void deletePortlet(int portletID)
		{
			IXPPortletProcedures portletProcedures = GetPortletProcedures();
			// Deletes directly by ID with the manager's login token; no XPPortlet instance is
			// involved.
			portletProcedures.DeletePortlet(GetLoginToken(), portletID);

		}
		
		internal virtual IXPPortletProcedures GetPortletProcedures()
		{
			return session.getPortletProcedures();
		}
		
		public virtual XPSettingsStore getSettingsStore()
		{
			return settingsStore;
		}
	}
}
