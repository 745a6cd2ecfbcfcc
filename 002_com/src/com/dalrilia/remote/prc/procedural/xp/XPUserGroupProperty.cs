/*
 * Defines four user-group properties, registers each in a static table during construction and
 * maps codes to them, passing unknown codes to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPUserGroupProperty:XPObjectProperty
	{
		private XPUserGroupProperty(string name, int code):base(name, code)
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
		/// Four slots, filled AuthSource first and UniqueName last as the initializers run in
		/// order.
		/// </summary>
		private static XPUserGroupProperty[] properties = new XPUserGroupProperty[4];
		private static int classCount = 0;

        public static XPUserGroupProperty AuthSource = new XPUserGroupProperty("AuthSource", 0x00020000);
		public static XPUserGroupProperty AuthName = new XPUserGroupProperty("AuthName", 0x00040000);
		public static XPUserGroupProperty SimpleName = new XPUserGroupProperty("SimpleName", 0x00080000);
		public static XPUserGroupProperty UniqueName = new XPUserGroupProperty("UniqueName", 0x00100000);
	}
}
