/*
 * Adapts an xp proxy response to IProxyResponse. Both setting calls forward their arguments to the
 * wrapped response and return its string result unchanged. They rethrow the xp gateway and
 * protocol exceptions as NotGatewayedException and ProtocolNotSupportedException, keeping the
 * message and inner exception.
 */
using System;


namespace Quavovik.Dratenix.Proxy {

	internal class ProxyResponseWrapper : IProxyResponse {
		private com.quavovik.dratenix.proxy.xp.IXPProxyResponse wrappedInterface;

		internal ProxyResponseWrapper(com.quavovik.dratenix.proxy.xp.IXPProxyResponse wrappedInterface) {
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Exposes the wrapped xp response itself, for internal code that must talk to the xp layer
		/// directly.
		/// </summary>
		internal object getUnderlyingObject() {
			return wrappedInterface;
		}

		public System.String SetSetting(System.String name, System.String value) {
			try {
				System.String inXP0 = name;
				System.String inXP1 = value;
				System.String xp = wrappedInterface.setSetting(inXP0, inXP1);
				System.String retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.remote.portlet.xp.XPProtocolNotSupportedException ex) {
				throw new ProtocolNotSupportedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		/// <summary>
		/// The returned string comes straight from the xp removeSetting call; this wrapper gives it
		/// no meaning of its own.
		/// </summary>
		public System.String RemoveSetting(System.String name) {
			try {
				System.String inXP0 = name;
				System.String xp = wrappedInterface.removeSetting(inXP0);
				System.String retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.remote.portlet.xp.XPProtocolNotSupportedException ex) {
				throw new ProtocolNotSupportedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		public override System.String ToString() {
			return this.wrappedInterface.ToString();
		}
	}
}
