/*
 * Proxy context giving access to the proxy request and response.
 */
namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPProxyContext
	{
		IXPProxyRequest getProxyRequest();
		IXPProxyResponse getProxyResponse();
	}

}
