/*
 * Defines six user properties as singletons stored in a static table by the private constructor,
 * and maps a code back to the matching instance before trying the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPUserProperty:XPObjectProperty
	{
		private XPUserProperty(string name, int code):base(name, code)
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
		/// Six slots; because these fields sit above the instances, the table and zeroed counter
		/// exist when the first constructor runs.
		/// </summary>
		private static XPUserProperty[] properties = new XPUserProperty[6];
		private static int classCount = 0;

        public static XPUserProperty AuthSource = new XPUserProperty("AuthSource", 0x00010000);
		public static XPUserProperty AuthName = new XPUserProperty("AuthName", 0x00020000);
		public static XPUserProperty SimpleName = new XPUserProperty("SimpleName", 0x00080000);
		public static XPUserProperty UniqueName = new XPUserProperty("UniqueName", 0x00100000);
		public static XPUserProperty NumericUserName = new XPUserProperty("NumericUserName", 0x01000000);
		public static XPUserProperty LoginName = new XPUserProperty("LoginName", 0x40000000);

	}
}
