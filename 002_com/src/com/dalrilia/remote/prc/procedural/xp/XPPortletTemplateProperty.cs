/*
 * Uses the same eight names and codes as the portlet properties but keeps its own table, so parse
 * here returns the template instance for a code such as 0x00080000, never
 * XPPortletProperty.Alignment.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPPortletTemplateProperty:XPObjectProperty
	{
		private XPPortletTemplateProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// Unmatched codes reach the base parse only after all eight slots are checked.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];

			return XPObjectProperty.parse(propID);
		}
		private static XPPortletTemplateProperty[] properties = new XPPortletTemplateProperty[8];
		private static int classCount = 0;
		
		public static XPPortletTemplateProperty ImageUUID = new XPPortletTemplateProperty("ImageUUID", 0x00000100);
		public static XPPortletTemplateProperty ProviderClassID = new XPPortletTemplateProperty("ProviderClassID", 0x00010000);
		public static XPPortletTemplateProperty Alignment = new XPPortletTemplateProperty("Alignment", 0x00080000);
		public static XPPortletTemplateProperty PortletType = new XPPortletTemplateProperty("PortletType", 0x00400000);
		public static XPPortletTemplateProperty Flags = new XPPortletTemplateProperty("Flags", 0x00800000);
		public static XPPortletTemplateProperty MandatoryPortletOrder = new XPPortletTemplateProperty("MandatoryPortletOrder", 0x10000000);
		public static XPPortletTemplateProperty TemplateID = new XPPortletTemplateProperty("TemplateID", 0x20000000);
		/// <summary>
		/// The unchecked cast turns 0x80000000 into int.MinValue, since the literal is too large
		/// for int.
		/// </summary>
		public static XPPortletTemplateProperty WebServiceID = new XPPortletTemplateProperty("WebServiceID", unchecked((int) 0x80000000));
	}
}
