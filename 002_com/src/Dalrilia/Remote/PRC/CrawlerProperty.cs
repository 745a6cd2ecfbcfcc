/*
 * Defines two crawler properties, ImageUUID and DataSourceID, as shared instances wrapping
 * cross-platform values. The array length of 2 must match that count.
 */
namespace Dalrilia.Remote.PRC
{
	public class CrawlerProperty: ObjectProperty
	{
		private static CrawlerProperty[] properties = new CrawlerProperty[2]; 
		private static int classCount = 0;

		public static readonly CrawlerProperty ImageUUID = new CrawlerProperty(com.dalrilia.remote.prc.procedural.xp.XPCrawlerProperty.ImageUUID);
		public static readonly CrawlerProperty DataSourceID = new CrawlerProperty(com.dalrilia.remote.prc.procedural.xp.XPCrawlerProperty.DataSourceID); 

		private CrawlerProperty(com.dalrilia.remote.prc.procedural.xp.XPCrawlerProperty prop) : base(prop)
		{
			properties[classCount] = this;
			classCount++;
		}
	}
}
