using System;
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Crawler
{
	/// <summary>
	/// This interface must be implemented to provide document support for 
	/// some user defined repository.
	/// </summary>
	public interface IDocumentProvider
	{
		/// <summary>
		/// Opens an instance of this provider.
		/// </summary>
		/// <param name="dataInfo">Contains all the parameters for this provider instance.</param>
		/// <param name="logger">Message are logged to the CrawlerLog.</param>
		/// <exception cref="ServiceException">if there is an error initializing the provider.</exception>
		/// <seealso cref="DataSourceInfo" />
		/// <seealso cref="ICrawlerLog" />
		/// <seealso cref="ServiceException" />
		void Initialize(DataSourceInfo dataInfo, ICrawlerLog logger);

		/// <summary>
		/// Returns a document object that represents an interface for
		/// reading the contents and meta data of the location.
		/// </summary>
		/// <param name="documentLocation">A crawl location that specifies the location of the document to attach to.</param>
		/// <param name="locale">An ISO 639 language code. Can be used to assign a correct locale to URLs.</param>
		/// <param name="signature">An optional document signature, which should only be used if getMetaData is called within the same session.</param>
		/// <param name="format">The format for the document.</param>
		/// <returns>A new document object.</returns>
		/// <exception cref="ServiceException">if there is an error attaching to the document.</exception>
		/// <seealso cref="DocumentFormat" />
		/// <seealso cref="ServiceException" />
		IDocument AttachToDocument(String documentLocation, String locale, String signature, DocumentFormat format);

		/// <summary>
		/// This method is called when closing the provider.
		/// This allows the provider to do some "graceful" shutdown activities.
		/// </summary>
		/// <exception cref="ServiceException">if there is an error shutting down the provider.</exception>
		/// <seealso cref="ServiceException" />
		void Shutdown();
	}
}
