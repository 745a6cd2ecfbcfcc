/*
 * Hands out document procedures. Every call wraps the endpoint's underlying object in a new
 * CollaborationDocumentAPIStubAdapter, and the private constructor prevents instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument;

	public class XPCollaborationDocumentProceduresFactory
	{
		private XPCollaborationDocumentProceduresFactory()
		{
		}

		public static IXPCollaborationDocumentProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL throws a NullReferenceException before any adapter is built.
			IXPCollaborationDocumentProcedures toReturn = new CollaborationDocumentAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
