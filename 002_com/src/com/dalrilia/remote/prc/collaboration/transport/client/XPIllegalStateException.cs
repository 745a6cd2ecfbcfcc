/*
 * Exception with a parameterless constructor and a message constructor, both handled by
 * System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{


	public class XPIllegalStateException : System.Exception
	{
		public XPIllegalStateException()
		{
		}

		public XPIllegalStateException(string s) : base(s)
		{
		}
	}

}
