/*
 * Registers the two crawler properties in a static table as they are built, so parse can map a
 * code to its instance; codes not found in the table go to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPCrawlerProperty:XPObjectProperty
	{
		private XPCrawlerProperty(string name, int code):base(name, code)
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
		private static XPCrawlerProperty[] properties = new XPCrawlerProperty[2];
		private static int classCount = 0;
		
		public static XPCrawlerProperty ImageUUID = new XPCrawlerProperty("ImageUUID", 0x00000100);
		public static XPCrawlerProperty DataSourceID = new XPCrawlerProperty("DataSourceID", 0x00080000);
	}
}
