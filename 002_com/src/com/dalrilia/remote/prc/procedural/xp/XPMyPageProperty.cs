/*
 * Declares the my-page property PageID and resolves code 0x01000000 to it; other codes go to the
 * base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPMyPageProperty:XPObjectProperty
	{
		private XPMyPageProperty(string name, int code):base(name, code)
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
		/// Eight slots but only one instance, so slots 1 to 7 stay null; the null check in parse
		/// skips them.
		/// </summary>
		private static XPMyPageProperty[] properties = new XPMyPageProperty[8];
		private static int classCount = 0;

        public static XPMyPageProperty PageID = new XPMyPageProperty("PageID", 0x01000000);
	}
}
