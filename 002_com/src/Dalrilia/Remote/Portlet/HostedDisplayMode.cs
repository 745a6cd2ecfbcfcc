using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	/// <summary>
	/// Closed set of wrappers over XPHostedDisplayMode, registered through the private constructor.
	/// </summary>
	public class HostedDisplayMode  
	{ 
		private XPHostedDisplayMode level;
 
		// An Array of all available modes. 

		private static HostedDisplayMode[] accessLevels = new HostedDisplayMode[4];
		private static int classCount = 0; 

		// Private constructor 
 
		private HostedDisplayMode(XPHostedDisplayMode level) 
		{ 
			this.level = level;  
			accessLevels[classCount] = this; 
			classCount++; 
		} 
 
		// Convert between Federated Frameworks and .NET wrapper classes 
		internal XPHostedDisplayMode getUnderlyingObject()
		{
			return level;
		}

		internal static HostedDisplayMode getHostedDisplayMode(XPHostedDisplayMode mode)
		{
			for (int i = 0; i < accessLevels.Length; i++)
				if (accessLevels[i].getUnderlyingObject() == mode)
					return accessLevels[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
 
		public static HostedDisplayMode None =new HostedDisplayMode(XPHostedDisplayMode.None); 
		public static HostedDisplayMode Hosted =new HostedDisplayMode(XPHostedDisplayMode.Hosted); 
	
	} 
 
} 
