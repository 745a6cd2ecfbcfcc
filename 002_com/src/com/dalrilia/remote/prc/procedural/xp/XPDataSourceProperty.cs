/*
 * Lists three data-source properties as singletons, each added to a static table when its field is
 * initialized.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPDataSourceProperty:XPObjectProperty
	{
		private XPDataSourceProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// Linear scan in declaration order, so a code of 0x00010000 returns ProviderClassID; any
		/// other unmatched code falls through to the base parse.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];
			return XPObjectProperty.parse(propID);
		}
		private static XPDataSourceProperty[] properties = new XPDataSourceProperty[3];
		private static int classCount = 0;
		
		public static XPDataSourceProperty ImageUUID = new XPDataSourceProperty("ImageUUID", 0x00000100);
		public static XPDataSourceProperty ProviderClassID = new XPDataSourceProperty("ProviderClassID", 0x00010000);
		public static XPDataSourceProperty WebServiceID = new XPDataSourceProperty("WebServiceID", 0x00020000);
	}
}
