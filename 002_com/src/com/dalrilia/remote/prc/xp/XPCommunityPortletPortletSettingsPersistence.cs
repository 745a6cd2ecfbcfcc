namespace com.dalrilia.remote.prc.xp
{
	/// <summary> Community Portlet implementation of settings persistence.
	/// <p/>
	/// This class is not meant to be instantiated by user code - it is
	/// created on demand by the portlet environment.
	/// </summary>
	/// <seealso cref="XPSettingsPersistence">
	/// </seealso>
	public class XPCommunityPortletPortletSettingsPersistence:XPSettingsPersistence
	{
		public XPCommunityPortletPortletSettingsPersistence():base()
		{
		}
		
		public override procedural.xp.XPNamedValue[] retrieveSettings(int objectID, int groupID)
		{
			// Community settings are keyed by the community object ID together with the member
			// group ID.
			return getSession().getPortletProcedures().ReadCommunitySettings(getLoginToken(), objectID, groupID);
		}
		
		public override void  saveSettings(int objectID, int groupID, procedural.xp.XPNamedValue[] settings)
		{
			getSession().getPortletProcedures().UpdateCommunitySettings(getLoginToken(), objectID, groupID, settings);
		}
	}
}
