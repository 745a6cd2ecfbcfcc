/*
 * Creates, opens and deletes portlet templates through the session's portlet procedures, and owns
 * the settings store that its templates write to on save.
 */
namespace com.dalrilia.remote.prc.xp
{
	using	IXPPortletProcedures = com.dalrilia.remote.prc.procedural.xp.IXPPortletProcedures;
	
	/// <summary> A <code>XPObjectManager</code> subclass responsible for portal template objects.
	/// 
	/// </summary>
	public class XPPortletTemplateManager : XPObjectManager, IXPPortletTemplateManager, IXPSettingsManager
	{
		internal XPSettingsStore settingsStore;
		
		public XPPortletTemplateManager(XPRemoteSession session):base(session, XPObjectClass.PortletTemplate)
		{
			// One store per manager, built for the PortletTemplate class integer and this session;
			// templates reach it through getSettingsStore.
			this.settingsStore = new XPSettingsStore(clazz.toInteger(), session);
		}
		
		public virtual IXPPortletTemplate createPortletTemplate(int parentFolderID, int webServiceID)
		{
			return new XPPortletTemplate(this, parentFolderID, webServiceID);
		}
		
		public virtual void  deletePortletTemplate(int templateID)
		{
			IXPPortletProcedures portletProcedures = GetPortletProcedures();
			portletProcedures.DeletePortletTemplate(GetLoginToken(), templateID);
		}
		
		public virtual IXPPortletTemplate getPortletTemplate(int templateID)
		{
			// The returned template refers to templateID with isNew false, so saving it updates
			// rather than creates.
			return new XPPortletTemplate(this, templateID);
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
