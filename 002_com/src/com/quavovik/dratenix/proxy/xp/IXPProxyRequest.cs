/*
 * Proxy request: environment, identifiers, payload, settings, user and host, image server and
 * stylesheet URLs.
 */
using com.dalrilia.openfoundation.util;

namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPProxyRequest: com.dalrilia.remote.portlet.xp.IXPGenericRequest
	{
		IXPEnvironment getEnvironment();
		string getIdentifier();
		string getInstanceIdentifier();
		IXPPayload getPayload();
		/// <summary>
		/// Settings are read here by name; IXPProxyResponse writes and removes them.
		/// </summary>
		string getSetting(string name);
		IXPProxyUser getUser();
		XPURL getHostPageURI();
		XPURL getImageServerURI();
		XPURL getStylesheetURI();
	}

}
