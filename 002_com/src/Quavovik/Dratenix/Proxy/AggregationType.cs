namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// This class provides a typesafe enumeration on the level of
	/// aggregation that the DRATENIX system is configured to delegate
	/// to the remote client.  A remote client will only aggregate a portlet
	/// in the portal's instance of the remote agent if the portal has
	/// is configured to perform remote client delegation.
	/// </summary>
	public class AggregationType
	{

		private com.quavovik.dratenix.proxy.xp.XPAggregationType aggrType;
		/// <summary>
		/// Must equal the number of static instances below; a fourth would overflow the array.
		/// </summary>
		private static AggregationType[] TYPES = new AggregationType[3]; // This should grow if any new aggregation types are added

		private static int classCount = 0;

		/// <summary>
		/// No aggregation is specified for the remote client.
		/// </summary>
		public static AggregationType NONE = new AggregationType(com.quavovik.dratenix.proxy.xp.XPAggregationType.NONE);

		/// <summary>
		/// Portlet aggregation is specified for the remote client.
		/// </summary>
		public static AggregationType PAGELET = new AggregationType(com.quavovik.dratenix.proxy.xp.XPAggregationType.PAGELET);

		/// <summary>
		/// Page aggregation is specified for the remote client.
		/// </summary>
		public static AggregationType PAGE = new AggregationType(com.quavovik.dratenix.proxy.xp.XPAggregationType.PAGE);

		/// <summary>
		/// Initializes the AggregationType enumeration
		/// Internal use only.
		/// <param name="aggrType"></param>
		/// </summary>
		private AggregationType(com.quavovik.dratenix.proxy.xp.XPAggregationType aggrType)
		{
			this.aggrType = aggrType;
			// Registers this instance in declaration order during static initialization.
			TYPES[classCount] = this;
			classCount++;
		}

		/// <summary>
		/// Internal use only.
		/// </summary>
		internal com.quavovik.dratenix.proxy.xp.XPAggregationType getUnderlyingObject()
		{
			return (aggrType);
		}

		/// <summary>
		/// Internal use only.
		/// <param name="aggrType"></param>
		/// </summary>
		internal static AggregationType getAggregationType(com.quavovik.dratenix.proxy.xp.XPAggregationType aggrType)
		{
			for (int i = 0; i < TYPES.Length; i++)
			{
				// Relies on every slot being filled; a null slot would throw here.
				if (TYPES[i].getUnderlyingObject() == aggrType)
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
			return aggrType.ToString();
		}
	}

}
