/*
 * Adapts an IXPProxyContext to the public IProxyContext interface. Each getter fetches the
 * XP-level request or response and wraps it in the matching public wrapper, while ToString defers
 * to the wrapped context.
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
namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// Internal only.
	/// </summary>
	/// <seealso cref= com.quavovik.dratenix.proxy.xp.IXPProxyContext
	/// </seealso>
	internal class ProxyContextWrapper : IProxyContext
	{

		private IXPProxyContext wrappedInterface;

		internal ProxyContextWrapper(IXPProxyContext wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Gives internal callers the raw XP context that this wrapper delegates to.
		/// </summary>
		internal object getUnderlyingObject()
		{
			return (wrappedInterface);
		}

		public IProxyRequest GetProxyRequest()
		{
			IXPProxyRequest _proxyRequest = wrappedInterface.getProxyRequest();

			// A new ProxyRequestWrapper is built on every call, so repeated calls return distinct
			// wrapper objects around whatever the XP context returns.
			IProxyRequest retVal = new ProxyRequestWrapper(_proxyRequest);

			return retVal;
		}

		public IProxyResponse GetProxyResponse()
		{
			IXPProxyResponse _proxyResponse = wrappedInterface.getProxyResponse();

			IProxyResponse retVal = new ProxyResponseWrapper(_proxyResponse);
			return retVal;
		}

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}

	}

}
