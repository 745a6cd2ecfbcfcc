/*
 * Holds the two community-template properties as fixed instances and turns an integer code back
 * into one of them. Each private construction fills the next table slot; parse scans that table
 * first and passes codes it lacks to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPCommunityTemplateProperty:XPObjectProperty
	{
		private XPCommunityTemplateProperty(string name, int code):base(name, code)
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
		private static XPCommunityTemplateProperty[] properties = new XPCommunityTemplateProperty[2];
		private static int classCount = 0;
		
		public static XPCommunityTemplateProperty HeaderID = new XPCommunityTemplateProperty("HeaderID", 0x00200000);
		public static XPCommunityTemplateProperty FooterID = new XPCommunityTemplateProperty("FooterID", 0x00400000);
	}
}
