/*
 * Fixed set of four hosted display modes, each wrapping a name string that getName returns to code
 * in the same assembly. The private constructor prevents other instances.
 */
using System;

namespace com.dalrilia.remote.portlet.xp
{
	public class XPHostedDisplayMode
	{
		public static XPHostedDisplayMode None = new XPHostedDisplayMode("");

		public static XPHostedDisplayMode HostedBannerless = new XPHostedDisplayMode("Bannerless");

		public static XPHostedDisplayMode Hosted = new XPHostedDisplayMode("Hosted");

		public static XPHostedDisplayMode AdminWizard = new XPHostedDisplayMode("Administrative");


		private System.String name;

		private XPHostedDisplayMode(System.String name)
		{
			this.name = name;
		}

		internal virtual System.String getName()
		{
			return name;
		}
	}
}
