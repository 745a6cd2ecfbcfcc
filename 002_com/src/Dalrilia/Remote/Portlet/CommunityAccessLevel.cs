using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	/// <summary>
	/// Closed set of wrappers, one per XPCommunityAccessLevel value. Each instance registers itself
	/// in the constructor.
	/// </summary>
	public class CommunityAccessLevel  
	{ 
		private XPCommunityAccessLevel level;
 
		// An Array of all available modes. 

		private static CommunityAccessLevel[] accessLevels = new CommunityAccessLevel[5];
		private static int classCount = 0; 

		// Private constructor 
 
		private CommunityAccessLevel(XPCommunityAccessLevel level) 
		{ 
			this.level = level;  
			accessLevels[classCount] = this; 
			classCount++; 
		} 
 
		// Convert between Federated Frameworks and .NET wrapper classes 
		internal XPCommunityAccessLevel getUnderlyingObject()
		{
			return level;
		}

		/// <summary>
		/// Maps an underlying level back to its single wrapper instance. Returns null for an
		/// unknown value.
		/// </summary>
		internal static CommunityAccessLevel getCommunityAccessLevel(XPCommunityAccessLevel mode)
		{
			for (int i = 0; i < accessLevels.Length; i++)
				if (accessLevels[i].getUnderlyingObject() == mode)
					return accessLevels[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
 
		public static CommunityAccessLevel None =new CommunityAccessLevel(XPCommunityAccessLevel.None); 
		public static CommunityAccessLevel Read =new CommunityAccessLevel(XPCommunityAccessLevel.Read); 
		public static CommunityAccessLevel Select =new CommunityAccessLevel(XPCommunityAccessLevel.Select); 
		public static CommunityAccessLevel Edit =new CommunityAccessLevel(XPCommunityAccessLevel.Edit); 
		public static CommunityAccessLevel Admin =new CommunityAccessLevel(XPCommunityAccessLevel.Admin); 
 
	} 
 
} 
