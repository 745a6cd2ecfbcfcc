/*
 * Builds an IProxyContext from an ASP.NET HttpRequest and HttpResponse. It wraps both in the
 * foundation web adapters, hands them to XPProxyContextFactory, and wraps the resulting XP context
 * in ProxyContextWrapper.
 */
using Dalrilia.Remote.Portlet;
using Dalrilia.Remote.Util;
using com.quavovik.dratenix.proxy.xp;
using com.dalrilia.openfoundation.extension;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using com.dalrilia.openfoundation.util;
using System.Web;
using com.dalrilia.openfoundation.web;
using com.dalrilia.openfoundation;
namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// Instantiates portal proxies &amp; return contexts.
	///
	/// Internal only.
	/// </summary>
	public class ProxyContextFactory
	{

		//Static create method
		public static ProxyContextFactory getInstance()
		{
			// Each call returns a new factory, and the factory holds no state, so instances are
			// interchangeable.
			return new ProxyContextFactory();
		}

		private ProxyContextFactory()
		{
		}

		public IProxyContext CreateProxyContext(HttpRequest req, HttpResponse resp)
		{

			IProxyContext retVal = new ProxyContextWrapper(XPProxyContextFactory.createProxyContext(new XPRequest(req, false),
				new com.dalrilia.openfoundation.web.XPResponse(resp)));

			return retVal;
		}

	}

}
