namespace com.dalrilia.remote.prc.xp
{
	/// <summary>
	/// These types determine which table the settings will be stored in.
	/// </summary>
	public class XPPortletSettingTypes
	{
		/// <summary>
		/// The values are sent as they stand and choose the storage table, so they must not be
		/// renumbered.
		/// </summary>
		public const int PORTLET = 1;
		public const int USER = 2;
		public const int COMMUNITY = 3;
		public const int COMMUNITY_PORTLET = 4;
		public const int ADMIN = 5;
		
		// No instances.
		private XPPortletSettingTypes()
		{

		}
	}
}
