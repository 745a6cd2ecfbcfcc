/*
 * Exception that carries only a message, passed straight to System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{


	public class XPAuthorizationException : System.Exception
	{
		public XPAuthorizationException(string s) : base(s)
		{
		}
	}

}
