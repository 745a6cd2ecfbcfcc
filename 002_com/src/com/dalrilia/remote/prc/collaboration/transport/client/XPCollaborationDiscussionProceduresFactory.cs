/*
 * Hands out discussion procedures. Each call builds a new CollaborationDiscussionAPIStubAdapter
 * around the endpoint's underlying object, and instances are blocked by the private constructor.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion;
	using com.dalrilia.openfoundation.util;

	public class XPCollaborationDiscussionProceduresFactory
	{
		private XPCollaborationDiscussionProceduresFactory()
		{
		}

		public static IXPCollaborationDiscussionProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// Calling GetUnderlyingObject on a null endpointURL throws a NullReferenceException.
			IXPCollaborationDiscussionProcedures toReturn = new CollaborationDiscussionAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
