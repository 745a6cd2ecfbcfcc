/*
 * Hands out wiki procedures. Each call builds a new CollaborationWikiAPIStubAdapter around the
 * endpoint's underlying object, and the private constructor blocks instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{

	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki;

	public class XPCollaborationWikiProceduresFactory
	{
		private XPCollaborationWikiProceduresFactory()
		{
		}

		public static IXPCollaborationWikiProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// Passing a null endpointURL throws a NullReferenceException here.
			IXPCollaborationWikiProcedures toReturn = new CollaborationWikiAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
