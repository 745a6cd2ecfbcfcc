using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	/// <summary>
	/// Closed set of wrappers, one per XPAggregationMode value, so the instances can be compared by
	/// reference.
	/// </summary>
	public class AggregationMode  
	{ 
		private XPAggregationMode mode;
 
		// An Array of all available modes. 

		private static AggregationMode[] aggregationModes = new AggregationMode[2];
		private static int classCount = 0; 

		// Private constructor 
 
		private AggregationMode(XPAggregationMode mode) 
		{ 
			this.mode = mode;  
			aggregationModes[classCount] = this; 
			classCount++; 
		} 
 
		// Convert between Federated Frameworks and .NET wrapper classes 
		internal XPAggregationMode getUnderlyingObject()
		{
			return mode;
		}

		/// <summary>
		/// Linear scan over the registered instances. Returns null when no wrapper holds the given
		/// mode.
		/// </summary>
		internal static AggregationMode getAggregationMode(XPAggregationMode mode)
		{
			for (int i = 0; i < aggregationModes.Length; i++)
				if (aggregationModes[i].getUnderlyingObject() == mode)
					return aggregationModes[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
 
		public static AggregationMode Single =new AggregationMode(XPAggregationMode.Single); 
		public static AggregationMode Multiple =new AggregationMode(XPAggregationMode.Multiple); 
 
		/// Returns the unique String value for this mode. 
		public override string ToString() 
		{ 
			return mode.ToString(); 
		} 
 
	} 
 
} 
