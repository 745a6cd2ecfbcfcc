namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	/// SettingType is a typesafe enumeration of the kinds of settings a portlet can read from
	/// and write to the Portal: Portlet, User, CommunityPortlet, Community, Admin, Session and UserInfo.
	///
	/// @see com.dalrilia.remote.portlet.IPortletRequest.GetSettingValue()
	/// @see com.dalrilia.remote.portlet.IPortletResponse.SetSettingValue()
	///
	/// </summary>
	public class SettingType
	{


		private com.dalrilia.remote.portlet.xp.XPSettingType level;
		/// <summary>
		/// Holds every instance in declaration order; the size must equal the number of static
		/// fields below, or construction overflows or the lookup meets a null slot.
		/// </summary>
		private static SettingType[] settingTypes = new SettingType[7];

		/// <summary>
		/// Next free slot in the array; each constructor call advances it by one.
		/// </summary>
		private static int classCount = 0;


		public static SettingType Portlet = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.Portlet);

		public static SettingType User = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.User);

		public static SettingType CommunityPortlet = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.CommunityPortlet);

		public static SettingType Community = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.Community);

		public static SettingType Admin = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.Admin);

		public static SettingType Session = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.Session);

		public static SettingType UserInfo = new SettingType(com.dalrilia.remote.portlet.xp.XPSettingType.UserInfo);

		/// <summary>
		/// Internal use only.
		/// </summary>
		private SettingType(com.dalrilia.remote.portlet.xp.XPSettingType level)
		{
			// The static fields are initialized in textual order, so the array and counter above
			// must be declared before them.
			this.level = level;
			settingTypes[classCount] = this;
			classCount++;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		internal com.dalrilia.remote.portlet.xp.XPSettingType getUnderlyingObject()
		{
			return (level);
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		internal static SettingType getSettingType(com.dalrilia.remote.portlet.xp.XPSettingType mode)
		{


			// Linear scan over seven entries; every slot is filled, so no null check is needed as
			// long as the array size matches the field count.
			for (int i = 0; i < settingTypes.Length; i++)
			{
				if (settingTypes[i].getUnderlyingObject() == mode)
				{
					return settingTypes[i];
				}
			}

			// A library value with no matching instance returns null rather than throwing.
			return null;

		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		public override string ToString()
		{
			return level.ToString();
		}


	}

}
