/*
 * Document provider: initialize with data source info and a logger, attach documents by location,
 * locale and signature.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.crawler.xp
{
	public interface IXPOODocumentProvider
	{
		void Initialize(XPNamedValue[] dsInfo, XPCWSLogger logger);
		void Shutdown();
		IXPDocument AttachToDocument(string sDocumentLocation, string Locale, string Signature);
	}

}
