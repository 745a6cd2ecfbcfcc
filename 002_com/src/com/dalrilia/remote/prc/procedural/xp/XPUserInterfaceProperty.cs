/*
 * Declares three user-interface properties and resolves an integer code to one of them by scanning
 * a static table built during type initialization; codes not found go to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPUserInterfaceProperty:XPObjectProperty
	{
		private XPUserInterfaceProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// 0x00040000 returns DTDURL; the scan stops at the first match.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];

			return XPObjectProperty.parse(propID);
		}
		private static XPUserInterfaceProperty[] properties = new XPUserInterfaceProperty[3];
		private static int classCount = 0;

        public static XPUserInterfaceProperty UniqueID = new XPUserInterfaceProperty("UniqueID", 0x00010000);
		public static XPUserInterfaceProperty URL = new XPUserInterfaceProperty("URL", 0x00020000);
		public static XPUserInterfaceProperty DTDURL = new XPUserInterfaceProperty("DTDURL", 0x00040000);

	}
}
