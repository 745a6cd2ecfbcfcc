/*
 * Hands out blog procedures. Each call wraps the endpoint's underlying object in a new
 * CollaborationBlogAPIStubAdapter, and the private constructor blocks instances.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog;

	public class XPCollaborationBlogProceduresFactory
	{
		private XPCollaborationBlogProceduresFactory()
		{
		}

		public static IXPCollaborationBlogProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			// A null endpointURL fails here with a NullReferenceException.
			IXPCollaborationBlogProcedures toReturn = new CollaborationBlogAPIStubAdapter(endpointURL.GetUnderlyingObject());
			return toReturn;
		}
	}

}
