/*
 * Defines a fixed set of object classes, each with a lowercase name and an integer code, as static
 * instances of a sealed class with a private constructor. Each constructor call appends its
 * instance to a static registry, so parse can map a code back to its instance by searching that
 * registry. Managers pass these instances to XPObjectQuery and use isValidID to check IDs.
 */
using System;

namespace com.dalrilia.remote.prc.xp
{
	/// <summary> Class that represents the Object Class identifier in which XP procedures
	/// need to access.  This is a typesafe enumeration.  No other objects will create
	/// an instance of this class.
	/// </summary>
	public sealed class XPObjectClass
	{
		
		/// <summary>
		/// Static fields are set up in the order they are written, so this array and the counter
		/// must stay above the instances. Otherwise the constructor would find no array. The 27
		/// instances leave room for two more within the capacity of 29.
		/// </summary>
		private static XPObjectClass[] classes = new XPObjectClass[29];
		private static int classCount = 0;
		
		public static XPObjectClass AuthSource = new XPObjectClass("authsource", 0x0003);
		public static XPObjectClass Community = new XPObjectClass("community", 0x0200);
		public static XPObjectClass CommunityPages = new XPObjectClass("communitypages", 0x0202);
		public static XPObjectClass MyPages = new XPObjectClass("mypages", 0x0201);
		public static XPObjectClass Crawler = new XPObjectClass("crawler", 0x0026);
		public static XPObjectClass DocumentType = new XPObjectClass("documenttype", 0x0025);
		public static XPObjectClass DataSource = new XPObjectClass("datasource", 0x0023);
		public static XPObjectClass FederatedPortal = new XPObjectClass("federatedportal", 0x002E);
		public static XPObjectClass Filter = new XPObjectClass("filter", 0x0020);
		public static XPObjectClass Portlet = new XPObjectClass("portlet", 0x002B);
		public static XPObjectClass PortletTemplate = new XPObjectClass("portlettemplate", 0x003D);
		public static XPObjectClass RemoteServer = new XPObjectClass("remoteserver", 0x0030);
		public static XPObjectClass Invitation = new XPObjectClass("invitation", 0x002C);
		public static XPObjectClass Job = new XPObjectClass("job", 0x0100);
		public static XPObjectClass Property = new XPObjectClass("property", 0x0024);
		public static XPObjectClass CommunityTemplate = new XPObjectClass("communitytemplate", 0x0036);
		public static XPObjectClass PortletBundle = new XPObjectClass("portletbundle", 0x0037);
		public static XPObjectClass PageTemplate = new XPObjectClass("pagetemplate", 0x0038);
		public static XPObjectClass SiteMapFolder = new XPObjectClass("sitemapfolder", 0x0203);
		public static XPObjectClass User = new XPObjectClass("user", 0x0001);
		public static XPObjectClass UserGroup = new XPObjectClass("usergroup", 0x0002);
		public static XPObjectClass UserInterface = new XPObjectClass("userinterface", 0x0035);
		public static XPObjectClass WebService = new XPObjectClass("webservice", 0x002F);
		public static XPObjectClass ExternalOperation = new XPObjectClass("externaloperation", 0x003A);
		public static XPObjectClass Document = new XPObjectClass("document", 0x0012);
		public static XPObjectClass ProfileSource = new XPObjectClass("profilesource", 0x0007);
		public static XPObjectClass DocumentFolder = new XPObjectClass("documentfolder", 0x0011);
		
		private string name;
		private int code;
		
		private XPObjectClass(string name, int code)
		{
			this.name = name;
			this.code = code;
			// Each new instance takes the next free slot, so the registry keeps declaration order.
			classes[classCount] = this;
			classCount++;
		}
		
		public override string ToString()
		{
			return name;
		}

		public int toInteger()
		{
			return code;
		}
		
		/// <summary>
		/// A linear scan that returns the first match. For example, parse(0x0012) gives Document,
		/// and an unknown code gives null.
		/// </summary>
		public static XPObjectClass parse(int classID)
		{
			for (int i = 0; i < classCount; i++)
			{
				if (classes[i].code == classID)
				{
					return classes[i];
				}
			}
			return null;
		}
		
		internal bool isValidID(int objectID)
		{
			// The same rule holds for every class: any positive ID passes, while 0 and negative
			// IDs fail.
			return objectID > 0;
		}
	}
}
