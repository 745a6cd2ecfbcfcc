using com.dalrilia.openfoundation.web;
using com.dalrilia.remote.portlet.xp;

namespace com.quavovik.dratenix.proxy.xp {
	/// <summary>
	/// This class allows you to get an {@link IXPProxyContext} that is minimally
	/// initialized with basic portlet request and response objects.  It can be
	/// used either in an actual portlet, or in any other portal web component.
	/// </summary>
	/// <seealso cref= IXPProxyContext
	/// </seealso>
	public sealed class XPProxyContextFactory {
		public XPProxyContextFactory() {
		}

		/// <summary>
		/// This static function returns the object that implements
		/// the {@link IXPProxyContext} interface, built from the
		/// given request and response objects.
		/// </summary>
		/// <param name="req"> </param>
		/// <param name="resp"> </param>
		/// <returns>
		/// An object of type <see cref="IXPProxyContext"/>
		/// containing the <see cref="IXPRequest"/> and the <see cref="IXPResponse"/>.
		/// </returns>
		public static IXPProxyContext createProxyContext(IXPRequest req, IXPResponse resp) {
			// Always returns a portlet context; it does not depend on how the request arrived.
			return new XPPortletContext(req, resp);
		}
	}
}
