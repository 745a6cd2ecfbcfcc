/*
 * Defines eight portlet properties as singletons registered in a static table, and resolves an
 * integer code to one of them, handing unmatched codes to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPPortletProperty:XPObjectProperty
	{
		private XPPortletProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];

			return XPObjectProperty.parse(propID);
		}
		/// <summary>
		/// Exactly eight slots, filled in the order the fields appear.
		/// </summary>
		private static XPPortletProperty[] properties = new XPPortletProperty[8];
		private static int classCount = 0;
		
		public static XPPortletProperty ImageUUID = new XPPortletProperty("ImageUUID", 0x00000100);
		public static XPPortletProperty ProviderClassID = new XPPortletProperty("ProviderClassID", 0x00010000);
		public static XPPortletProperty Alignment = new XPPortletProperty("Alignment", 0x00080000);
		public static XPPortletProperty PortletType = new XPPortletProperty("PortletType", 0x00400000);
		public static XPPortletProperty Flags = new XPPortletProperty("Flags", 0x00800000);
		public static XPPortletProperty MandatoryPortletOrder = new XPPortletProperty("MandatoryPortletOrder", 0x10000000);
		public static XPPortletProperty TemplateID = new XPPortletProperty("TemplateID", 0x20000000);
		/// <summary>
		/// 0x80000000 exceeds int.MaxValue, so the unchecked cast wraps it to int.MinValue,
		/// -2147483648; parse must be given that negative number to return WebServiceID.
		/// </summary>
		public static XPPortletProperty WebServiceID = new XPPortletProperty("WebServiceID", unchecked((int) 0x80000000));
	}
}
