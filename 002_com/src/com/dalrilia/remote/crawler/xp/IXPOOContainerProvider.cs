/*
 * Container provider: initialize with data source and crawl info plus a logger, attach containers,
 * shut down.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler.xp
{
	public interface IXPOOContainerProvider
	{
		void Initialize(XPNamedValue[] DataSourceInfo, XPNamedValue[] CrawlInfo, XPCWSLogger logger);
		void Shutdown();
		/// <summary>
		/// Attaching takes a location, an int hint and a locale.
		/// </summary>
		IXPContainer AttachToContainer(string sContainerLocation, int nHint, string Locale);
	}

}
