/*
 * Hands out security procedures. Each call wraps the endpoint's underlying object in a new
 * CollaborationSecurityAPIStubAdapter, and the private constructor blocks instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity;

	public class XPCollaborationSecurityProceduresFactory
	{
		private XPCollaborationSecurityProceduresFactory()
		{
		}

		public static IXPCollaborationSecurityProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL causes a NullReferenceException at this call.
			IXPCollaborationSecurityProcedures toReturn = new CollaborationSecurityAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
