/*
 * Defines three profile-source properties, each stored in a static table by its private
 * constructor, and maps codes to them with a linear search before falling back to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPProfileSourceProperty:XPObjectProperty
	{
		private XPProfileSourceProperty(string name, int code):base(name, code)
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
		/// Three slots for Provider, AuthPartner and WebServiceID, in that order.
		/// </summary>
		private static XPProfileSourceProperty[] properties = new XPProfileSourceProperty[3];
		private static int classCount = 0;
		
		public static XPProfileSourceProperty Provider = new XPProfileSourceProperty("Provider", 0x00010000);
		public static XPProfileSourceProperty AuthPartner = new XPProfileSourceProperty("AuthPartner", 0x00020000);
		public static XPProfileSourceProperty WebServiceID = new XPProfileSourceProperty("WebServiceID", 0x00040000);
	}
}
