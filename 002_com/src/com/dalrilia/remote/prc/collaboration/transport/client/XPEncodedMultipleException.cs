/*
 * Exception with a parameterless constructor or a message passed to System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{


	public class XPEncodedMultipleException : System.Exception
	{
		public XPEncodedMultipleException()
		{
		}

		public XPEncodedMultipleException(string s) : base(s)
		{
		}
	}

}
