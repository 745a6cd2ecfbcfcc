/*
 * Hands out project procedures. Each call creates a fresh CollaborationProjectAPIStubAdapter over
 * the endpoint's underlying object, and the private constructor stops instantiation.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject;

	public class XPCollaborationProjectProceduresFactory
	{
		private XPCollaborationProjectProceduresFactory()
		{
		}

		public static IXPCollaborationProjectProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL fails here with a NullReferenceException, so no adapter is
			// created.
			IXPCollaborationProjectProcedures toReturn = new CollaborationProjectAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
