namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// This class provides a typesafe enumeration of the IPayload's delivered
	/// to a portlet to identify the content of the IPayload.
	/// </summary>
	public class EnvironmentType
	{


		private com.quavovik.dratenix.proxy.xp.XPEnvironmentType envType;
		/// <summary>
		/// Must equal the number of static instances below, currently four.
		/// </summary>
		private static EnvironmentType[] TYPES = new EnvironmentType[4]; // This should grow if any new environment types are added

		private static int classCount = 0;


		public static EnvironmentType NONE = new EnvironmentType(com.quavovik.dratenix.proxy.xp.XPEnvironmentType.NONE);

		public static EnvironmentType PROXY = new EnvironmentType(com.quavovik.dratenix.proxy.xp.XPEnvironmentType.PROXY);

		public static EnvironmentType DALRILIA = new EnvironmentType(com.quavovik.dratenix.proxy.xp.XPEnvironmentType.DALRILIA);

		public static EnvironmentType PORTLET = new EnvironmentType(com.quavovik.dratenix.proxy.xp.XPEnvironmentType.PORTLET);


		/// <summary>
		/// Initializes the EnvironmentType enumeration
		/// Internal use only.
		/// </summary>
		/// <param name="envType"></param>
		private EnvironmentType(com.quavovik.dratenix.proxy.xp.XPEnvironmentType envType)
		{
			this.envType = envType;
			// Registers this instance in declaration order during static initialization.
			TYPES[classCount] = this;
			classCount++;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		internal com.quavovik.dratenix.proxy.xp.XPEnvironmentType getUnderlyingObject()
		{
			return (envType);
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		/// <param name="envType"></param>
		internal static EnvironmentType getEnvironmentType(com.quavovik.dratenix.proxy.xp.XPEnvironmentType envType)
		{
			for (int i = 0; i < TYPES.Length; i++)
			{
				if (TYPES[i].getUnderlyingObject() == envType)
				{
					return TYPES[i];
				}
			}

			// An unknown library value returns null.
			return null;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		public override string ToString()
		{
			return envType.ToString();
		}
	}

}
