/*
 * Closed set of six portlet modes, each with an integer code. parse maps a code back to its
 * instance.
 */
namespace com.dalrilia.remote.portlet.xp
{
	using System;
	using System.Runtime.CompilerServices;
	
	public class XPPortletMode
	{
		/// <summary>
		/// Declared before the mode fields, so the array exists before each constructor registers
		/// itself. parse requires every one of the six slots to be filled.
		/// </summary>
		internal static XPPortletMode[] portletModes = new XPPortletMode[6];
		internal static int classCount = 0;
		
		public static XPPortletMode Portlet = new XPPortletMode(1);
		public static XPPortletMode Preview = new XPPortletMode(2);
		public static XPPortletMode Summary = new XPPortletMode(4);
		public static XPPortletMode SyndicatedPortlet = new XPPortletMode(0);
		public static XPPortletMode SyndicatedPreview = new XPPortletMode(3);
		public static XPPortletMode SyndicatedSummary = new XPPortletMode(5);
		
		internal int mode;
		
		private XPPortletMode()
		{
		}
		
		private XPPortletMode(int mode)
		{
			this.mode = mode;
			portletModes[classCount] = this;
			classCount++;
		}
		
		internal virtual int getMode()
		{
			return mode;
		}
		
		internal static XPPortletMode parse(int mode)
		{
			// Linear search by code: parse(3) returns SyndicatedPreview, and a code outside 0 to 5
			// returns null.
			for (int i = 0; i < portletModes.Length; i++)
				if (portletModes[i].getMode() == mode)
					return portletModes[i];
			return null;
		}
		
		public override System.String ToString()
		{
			// Returns the bare code, for example "4" for Summary.
			return "" + mode;
		}
	} // /CLASS
} // /PACKAGE
