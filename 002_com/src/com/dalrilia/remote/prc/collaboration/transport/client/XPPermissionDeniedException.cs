/*
 * Exception with a parameterless constructor or a message that is handed to System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{


	public class XPPermissionDeniedException : System.Exception
	{
		public XPPermissionDeniedException()
		{
		}

		public XPPermissionDeniedException(string s) : base(s)
		{
		}
	}


}
