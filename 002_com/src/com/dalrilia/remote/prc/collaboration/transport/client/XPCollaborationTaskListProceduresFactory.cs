/*
 * Hands out task list procedures. Each call wraps the endpoint's underlying object in a fresh
 * CollaborationTaskListAPIStubAdapter, and the private constructor blocks instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList;
	using com.dalrilia.openfoundation.util;

	public class XPCollaborationTaskListProceduresFactory
	{
		private XPCollaborationTaskListProceduresFactory()
		{
		}

		public static IXPCollaborationTaskListProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL fails with a NullReferenceException at this line.
			IXPCollaborationTaskListProcedures toReturn = new CollaborationTaskListAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
