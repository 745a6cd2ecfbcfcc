/*
 * Defines three page-template properties and maps codes to them through a static table filled by
 * the private constructor; codes missing from the table go to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPPageTemplateProperty:XPObjectProperty
	{
		private XPPageTemplateProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// Scans slots in declaration order, so 0x04000000 returns Type.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];

			return XPObjectProperty.parse(propID);
		}
		private static XPPageTemplateProperty[] properties = new XPPageTemplateProperty[3];
		private static int classCount = 0;
		
		public static XPPageTemplateProperty DefaultPageName = new XPPageTemplateProperty("DefaultPageName", 0x00010000);
		public static XPPageTemplateProperty JobType = new XPPageTemplateProperty("JobType", 0x00020000);
		public static XPPageTemplateProperty Type = new XPPageTemplateProperty("Type", 0x04000000);

	}
}
