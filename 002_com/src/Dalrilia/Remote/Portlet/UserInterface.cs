namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	/// Describes the underlying user interface (HDML, PDA, Standard, WML, Accessible) for which the portlet is currently being rendered against.
	///
	/// <p>Typically you will not need to explicitly call this class, but you could if you needed to programmatically
	/// compare the value obtained from IPortletRequest.GetUserInterface against another instance.</p>
	///
	/// @see IPortletRequest#GetUserInterface()
	/// </summary>
	public class UserInterface
	{

		private com.dalrilia.remote.portlet.xp.XPUserInterface level;
		/// <summary>
		/// Sized for six but only five instances are declared, so one slot stays null.
		/// </summary>
		private static UserInterface[] userInterfaces = new UserInterface[6];

		private static int classCount = 0;


		public static UserInterface HDML = new UserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface.HDML);

		public static UserInterface PDA = new UserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface.PDA);

		public static UserInterface Standard = new UserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface.Standard);

		public static UserInterface WML = new UserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface.WML);

		public static UserInterface Accessible = new UserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface.Accessible);

		/// <summary>
		/// Internal use only.
		/// </summary>
		private UserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface level)
		{
			// Registers this instance in the next array slot during static initialization.
			this.level = level;
			userInterfaces[classCount] = this;
			classCount++;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		internal com.dalrilia.remote.portlet.xp.XPUserInterface getUnderlyingObject()
		{
			return (level);
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		internal static UserInterface getUserInterface(com.dalrilia.remote.portlet.xp.XPUserInterface mode)
		{
			for (int i = 0; i < userInterfaces.Length; i++)
			{
				// The null check is required because one array slot is never filled.
				if (userInterfaces[i] != null && userInterfaces[i].getUnderlyingObject() == mode)
				{
					return userInterfaces[i];
				}
			}

			return null;

		}


	}

}
