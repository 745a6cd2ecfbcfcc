/*
 * Exception that takes no argument or a message, which it passes on to System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{


	public class XPNameAlreadyInUseException : System.Exception
	{
		public XPNameAlreadyInUseException()
		{
		}

		public XPNameAlreadyInUseException(string s) : base(s)
		{
		}
	}

}
