/*
 * Describes one child container by its location and display name, held in public fields that the
 * virtual get/set pairs read and write, with a ToString for diagnostics.
 */
using System;

namespace com.dalrilia.remote.crawler.xp
{

	public class XPChildContainer
	{
		public String Location;
		public String DisplayName;
		public XPChildContainer()
		{}
		
		public XPChildContainer(System.String sLocation, System.String sDisplayName)
		{
			Location = sLocation;
			DisplayName = sDisplayName;
		}
		
		public virtual System.String getLocation()
		{
			return Location;
		}
		
		public virtual void  setLocation(System.String v)
		{
			Location = v;
		}
		
		public virtual System.String getDisplayName()
		{
			return DisplayName;
		}
		
		public virtual void  setDisplayName(System.String v)
		{
			DisplayName = v;
		}
		public override System.String ToString()
		{
			// Null fields concatenate as empty text here, unlike XPACLEntry, which prints [null].
			return "<ChildContainer: name=" + DisplayName + "; loc=" + Location + ">";
		}
	}
}
