/*
 * Exception built with no argument or a message that goes to System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	public class XPNullPointerException : System.Exception
	{

		public XPNullPointerException()
		{
		}

		public XPNullPointerException(string s) : base(s)
		{
		}
	}
}
