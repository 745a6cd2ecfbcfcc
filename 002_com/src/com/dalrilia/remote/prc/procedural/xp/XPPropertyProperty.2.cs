namespace com.dalrilia.remote.prc.procedural.xp
{
	/// <summary>
	/// Property codes used on property objects. These are checked first, then the shared base
	/// codes.
	/// </summary>
	public class XPPropertyProperty:XPObjectProperty
	{
		private XPPropertyProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// Linear search over twelve slots. Unmatched codes go to XPObjectProperty.parse.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];

			return XPObjectProperty.parse(propID);
		}
		/// <summary>
		/// The array size must match the twelve static instances below. Adding one without growing
		/// it throws while the type is initialized.
		/// </summary>
		private static XPPropertyProperty[] properties = new XPPropertyProperty[12];
		private static int classCount = 0;
		
		public static XPPropertyProperty ValueType = new XPPropertyProperty("ValueType", 0x00010000);
		public static XPPropertyProperty Searchable = new XPPropertyProperty("Searchable", 0x00020000);
		public static XPPropertyProperty Href = new XPPropertyProperty("Href", 0x00040000);
		public static XPPropertyProperty ReadOnly = new XPPropertyProperty("ReadOnly", 0x00080000);
		public static XPPropertyProperty RefClass = new XPPropertyProperty("RefClass", 0x00100000);
		public static XPPropertyProperty MultiValued = new XPPropertyProperty("MultiValued", 0x00200000);
		public static XPPropertyProperty Visible = new XPPropertyProperty("Visible", 0x00400000);
		public static XPPropertyProperty Mandatory = new XPPropertyProperty("Mandatory", 0x00800000);
		public static XPPropertyProperty PickType = new XPPropertyProperty("PickType", 0x01000000);
		public static XPPropertyProperty PickTable = new XPPropertyProperty("PickTable", 0x02000000);
		public static XPPropertyProperty Value = new XPPropertyProperty("Value", 0x04000000);
		public static XPPropertyProperty CardProperty = new XPPropertyProperty("CardProperty", 0x10000000);

	}
}
