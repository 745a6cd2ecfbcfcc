/*
 * Hands out QA procedures. Each call builds a new CollaborationQAAPIStubAdapter from the
 * endpoint's underlying object, and the class cannot be instantiated.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation.util;

	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationQA;

	public class XPCollaborationQAProceduresFactory
	{
		private XPCollaborationQAProceduresFactory()
		{
		}

		public static IXPCollaborationQAProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL throws a NullReferenceException here.
			IXPCollaborationQAProcedures toReturn = new CollaborationQAAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
