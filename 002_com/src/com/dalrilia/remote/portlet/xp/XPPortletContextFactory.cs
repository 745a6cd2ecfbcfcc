/*
 * Static entry point that builds an XPPortletContext from a raw request and response. Construction
 * failures propagate as the XPException the constructor throws.
 */
namespace com.dalrilia.remote.portlet.xp
{
	using System.Runtime.CompilerServices;
	using IXPRequest = com.dalrilia.openfoundation.web.IXPRequest;
	using IXPResponse = com.dalrilia.openfoundation.web.IXPResponse;
	
	public class XPPortletContextFactory
	{
		public XPPortletContextFactory()
		{
		}
		
		public static IXPPortletContext createPortletContext(IXPRequest req, IXPResponse resp)
		{
			return new XPPortletContext(req, resp);
		}
	}
}
