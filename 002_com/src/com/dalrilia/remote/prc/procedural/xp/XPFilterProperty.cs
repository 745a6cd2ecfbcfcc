/*
 * Exposes the single filter property Type, registered in a one-slot table so parse can return it
 * for code 0x00010000; other codes go to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPFilterProperty:XPObjectProperty
	{
		private XPFilterProperty(string name, int code):base(name, code)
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
		private static XPFilterProperty[] properties = new XPFilterProperty[1];
		private static int classCount = 0;
		
		public static XPFilterProperty Type = new XPFilterProperty("Type", 0x00010000);
	}
}
