/*
 * Hands out subscription procedures. Every call returns a new
 * CollaborationSubscriptionAPIStubAdapter built on the endpoint's underlying object, and the
 * private constructor blocks instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSubscription;

	public class XPCollaborationSubscriptionProceduresFactory
	{
		private XPCollaborationSubscriptionProceduresFactory()
		{
		}

		public static IXPCollaborationSubscriptionProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL throws a NullReferenceException here, before any adapter exists.
			IXPCollaborationSubscriptionProcedures toReturn = new CollaborationSubscriptionAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}
}
