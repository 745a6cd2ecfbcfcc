using System;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Crawler
{
	/// <summary>
	/// This interface must be implemented to provide crawl support for 
	/// containers in some user defined repository.
	/// </summary>
	public interface IContainerProvider
	{
		/// <summary>
		/// Opens an instance of this provider.
		/// </summary>
		/// <param name="dataInfo">Contains all the parameters for this provider instance.</param>
		/// <param name="crawlerInfo">Contains all the parameters for this crawl.</param>
		/// <param name="logger">Used to write messages and exceptions to the Dalrilia Portal Crawler activity log for this crawl</param>
		/// <exception cref="ServiceException">if there is an error initializing the provider.</exception>
		/// <seealso cref="DataSourceInfo" />
		/// <seealso cref="CrawlerInfo" />
		/// <seealso cref="ICrawlerLog" />
		/// <seealso cref="ServiceException" />
		void Initialize(DataSourceInfo dataInfo, CrawlerInfo crawlerInfo, ICrawlerLog logger);

		/// <summary>
		/// Returns a container object that represents an interface for reading the
		/// child documents and child containers of the location.
		/// </summary>
		/// <param name="containerLocation">A crawl location that specifies the location of the container to attach to.</param>
		/// <param name="hint">A <c>ChildRequestHint</c> indicating why a child was requested, typically
		/// used to differentiate between not-found conditions when crawling versus 
		/// verification.</param>
		/// <param name="locale">The requested locale</param>
		/// <returns>A new container object.</returns>
		/// <exception cref="ServiceException">if there is an error attaching to the container.</exception>
		/// <seealso cref="ChildRequestHint" />
		/// <seealso cref="ServiceException" />
		IContainer AttachToContainer(String containerLocation, ChildRequestHint hint, String locale);

		/// <summary>
		/// This method is called when closing the provider.
		/// This allows the provider to do some "graceful" shutdown activities.
		/// </summary>
		/// <exception cref="ServiceException">if there is an error shutting down the provider.</exception>
		/// <seealso cref="ServiceException" />
		void Shutdown();
	}
}
