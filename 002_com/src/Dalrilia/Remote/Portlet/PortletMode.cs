using System;
using com.dalrilia.remote.portlet.xp; 
 
namespace Dalrilia.Remote.Portlet 
{ 
	/// <summary>
	/// Closed set of wrappers, one per XPPortletMode value, so the instances can be compared by
	/// reference.
	/// </summary>
	public class PortletMode  
	{ 
		private XPPortletMode level;
 
		// An Array of all available modes. 

		private static PortletMode[] portletModes = new PortletMode[6];
		private static int classCount = 0; 

		// Private constructor 
 
		private PortletMode(XPPortletMode level) 
		{ 
			this.level = level;  
			portletModes[classCount] = this; 
			classCount++; 
		} 
 
		// Convert between Federated Frameworks and .NET wrapper classes 
		internal XPPortletMode getUnderlyingObject()
		{
			return level;
		}

		/// <summary>
		/// Returns the registered wrapper for the mode, or null when none matches.
		/// </summary>
		internal static PortletMode getPortletMode(XPPortletMode mode)
		{
			for (int i = 0; i < portletModes.Length; i++)
				if (portletModes[i].getUnderlyingObject() == mode)
					return portletModes[i];
			return null;
		}
 
		// Create Static Instances of all Available 
		// Only the Following instances are supported 
		// This is enforced via the private constructor
 
		public static PortletMode Portlet =new PortletMode(XPPortletMode.Portlet); 
		public static PortletMode Preview =new PortletMode(XPPortletMode.Preview); 
		public static PortletMode Summary =new PortletMode(XPPortletMode.Summary); 
		public static PortletMode SyndicatedPortlet =new PortletMode(XPPortletMode.SyndicatedPortlet); 
		public static PortletMode SyndicatedPreview =new PortletMode(XPPortletMode.SyndicatedPreview); 
		public static PortletMode SyndicatedSummary =new PortletMode(XPPortletMode.SyndicatedSummary); 
 
	} 
 
} 
