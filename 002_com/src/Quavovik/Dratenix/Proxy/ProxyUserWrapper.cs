/*
 * Adapts an xp proxy user to IProxyUser, forwarding each query to the wrapped user and rethrowing
 * XPNotGatewayedException as NotGatewayedException with message and inner exception kept. Role
 * listing also translates protocol failures, and it wraps the xp enumerator so it can be walked as
 * a System.Collections.IEnumerator.
 */
using System;


namespace Quavovik.Dratenix.Proxy {

	internal class ProxyUserWrapper : IProxyUser {
		private com.quavovik.dratenix.proxy.xp.IXPProxyUser wrappedInterface;

		internal ProxyUserWrapper(com.quavovik.dratenix.proxy.xp.IXPProxyUser wrappedInterface) {
			this.wrappedInterface = wrappedInterface;
		}

		internal object getUnderlyingObject() {
			return wrappedInterface;
		}

		/// <summary>
		/// The user ID is passed through as returned; a request that is not gatewayed surfaces as
		/// NotGatewayedException rather than as a sentinel value.
		/// </summary>
		public System.Int32 GetUserID() {
			try {
				System.Int32 xp = wrappedInterface.getUserID();
				System.Int32 retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		public System.String GetUserName() {
			try {
				System.String xp = wrappedInterface.getUserName();
				System.String retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		/// <summary>
		/// Each call builds a new XPEnumeratorWrapper over whatever enumerator getRoles returns for
		/// that call.
		/// </summary>
		public System.Collections.IEnumerator GetRoles() {
			try {
				com.dalrilia.openfoundation.util.IXPEnumerator xp = wrappedInterface.getRoles();
				System.Collections.IEnumerator retVal = new com.dalrilia.openfoundation.extension.XPEnumeratorWrapper(xp);
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.remote.portlet.xp.XPProtocolNotSupportedException ex) {
				throw new ProtocolNotSupportedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		public System.Boolean IsUserInRole(System.String role) {
			try {
				System.String inXP0 = role;
				System.Boolean xp = wrappedInterface.isUserInRole(inXP0);
				System.Boolean retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			}
		}

		/// <summary>
		/// Gateway failures are translated first; any other XPException is caught and rethrown as
		/// is, so it reaches the caller as the xp type.
		/// </summary>
		public System.Boolean IsAnonymous() {
			try {
				System.Boolean xp = wrappedInterface.isAnonymous();
				System.Boolean retVal = xp;
				return retVal;
			} catch (com.dalrilia.remote.portlet.xp.XPNotGatewayedException ex) {
				throw new NotGatewayedException(ex.GetMessage(), ex.GetInnerException());
			} catch (com.dalrilia.openfoundation.util.XPException ex) {
				throw ex;
			}
		}

		public override System.String ToString() {
			return this.wrappedInterface.ToString();
		}
	}
}
