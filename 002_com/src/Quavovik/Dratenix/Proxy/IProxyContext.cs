/*
 * Gives access to the proxy request and proxy response objects.
 */
using Quavovik.Dratenix.Proxy;
using Dalrilia.Remote.Util;

namespace Quavovik.Dratenix.Proxy
{
	public interface IProxyContext
	{
		IProxyRequest GetProxyRequest();
		IProxyResponse GetProxyResponse();
	}
}
