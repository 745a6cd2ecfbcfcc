/*
 * A fixed set of five crawler status singletons with codes 0 to 4, each registered in a static
 * array as it is created so that parse can look it up; parse returns null for an unknown code such
 * as 5 or -1.
 */
namespace com.dalrilia.remote.crawler.xp
{
	public class XPCrawlerStatus
	{
		static private int enumCount = 0;
		static private int totalEnums = 5;
		static private XPCrawlerStatus[] enums = new XPCrawlerStatus[totalEnums];
		
		static public XPCrawlerStatus OK = new XPCrawlerStatus(0);
		static public XPCrawlerStatus NO_LONGER_EXISTS = new XPCrawlerStatus(1);
		static public XPCrawlerStatus TEMP_UNAVAILABLE = new XPCrawlerStatus(2);
		static public XPCrawlerStatus ACCESS_DENIED = new XPCrawlerStatus(3);
		static public XPCrawlerStatus NOT_INITIALIZED = new XPCrawlerStatus(4);
		
		private int code;
		
		private XPCrawlerStatus(int code)
		{
			this.code = code;
			// Each new instance fills the next array slot, and totalEnums sizes the array at 5, so
			// adding a sixth value means raising it.
			enums[enumCount] = this;
			enumCount++;
		}
		
		static public XPCrawlerStatus parse(int val)
		{
			XPCrawlerStatus ret = null;
			for (int i = 0; i < enums.Length; i++)
			{
				if (enums[i].code == val)
				{
					ret = enums[i];
					break;
				}
			}
			
			return ret;
		}
		
		public virtual int getCode()
		{
			return code;
		}
	}
}
