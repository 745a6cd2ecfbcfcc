/*
 * Adapts a request object from the xp proxy layer to the IProxyRequest interface, and hands the
 * same object to the GenericRequestWrapper base. Each getter forwards straight to the wrapped
 * request. Nested environment, payload and user objects come back inside their matching wrapper
 * classes, and xp URLs are unwrapped to System.Uri. Failures from the xp layer are rethrown as
 * their public exception types. The wrapper keeps no state beyond the wrapped reference.
 */
using System;

namespace Quavovik.Dratenix.Proxy {
	internal class ProxyRequestWrapper : Dalrilia.Remote.Portlet.GenericRequestWrapper, IProxyRequest {
		private com.quavovik.dratenix.proxy.xp.IXPProxyRequest wrappedInterface;

		internal ProxyRequestWrapper(com.quavovik.dratenix.proxy.xp.IXPProxyRequest wrappedInterface) : base(wrappedInterface) {
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the wrapped xp request itself, typed as object, so internal code can hand the
		/// xp-level instance back to the layer below.
		/// </summary>
		internal object getUnderlyingObject() {
			return wrappedInterface;
		}

		/// <summary>
		/// A new EnvironmentWrapper is built on every call, so two calls return different wrapper
		/// instances over the same underlying environment.
		/// </summary>
		public IEnvironment GetEnvironment() {
			com.quavovik.dratenix.proxy.xp.IXPEnvironment xp = wrappedInterface.getEnvironment();
			IEnvironment retVal = new EnvironmentWrapper(xp);
			return retVal;
		}

		public System.String GetIdentifier() {
			try {
				System.String xp = wrappedInterface.getIdentifier();
				System.String retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		public System.String GetInstanceIdentifier() {
			try {
				System.String xp = wrappedInterface.getInstanceIdentifier();
				System.String retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		/// <summary>
		/// Always wraps in the base PayloadWrapper, whatever the runtime type of the xp payload, so
		/// callers see only IPayload members.
		/// </summary>
		public IPayload GetPayload() {
			com.quavovik.dratenix.proxy.xp.IXPPayload xp = wrappedInterface.getPayload();
			IPayload retVal = new PayloadWrapper(xp);
			return retVal;
		}

		/// <summary>
		/// Both gateway and protocol failures are translated, keeping message and inner exception;
		/// any other exception passes through unchanged.
		/// </summary>
		public System.String GetSetting(System.String name) {
			try {
				System.String inXP0 = name;
				System.String xp = wrappedInterface.getSetting(inXP0);
				System.String retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.remote.portlet.xp.XPProtocolNotSupportedException ex) {
				throw new ProtocolNotSupportedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		public IProxyUser GetUser() {
			com.quavovik.dratenix.proxy.xp.IXPProxyUser xp = wrappedInterface.getUser();
			IProxyUser retVal = new ProxyUserWrapper(xp);
			return retVal;
		}

		/// <summary>
		/// XPClassNotFoundException becomes a TypeLoadException that carries only the message, so
		/// its inner exception is not kept.
		/// </summary>
		public System.Uri GetHostPageURI() {
			try {
				com.dalrilia.openfoundation.util.XPURL xp = wrappedInterface.getHostPageURI();
				System.Uri retVal = xp.GetUnderlyingObject();
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			}
		}

		public System.Uri GetImageServerURI() {
			try {
				com.dalrilia.openfoundation.util.XPURL xp = wrappedInterface.getImageServerURI();
				System.Uri retVal = xp.GetUnderlyingObject();
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			}
		}

		public System.Uri GetStylesheetURI() {
			try {
				com.dalrilia.openfoundation.util.XPURL xp = wrappedInterface.getStylesheetURI();
				System.Uri retVal = xp.GetUnderlyingObject();
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.openfoundation.util.XPClassNotFoundException ex) {
				throw new System.TypeLoadException(ex.GetMessage());
			}
		}

		public override System.String ToString() {
			return this.wrappedInterface.ToString();
		}
	}
}
