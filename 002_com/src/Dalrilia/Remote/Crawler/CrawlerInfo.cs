/*
 * Crawler settings held as a NamedValueMap, built empty or from named values.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Crawler
{
	public class CrawlerInfo : NamedValueMap
	{
		public CrawlerInfo() : base()
		{
		}

		public CrawlerInfo(NamedValue[] nvArray) : base(nvArray)
		{
		}

	}
}
