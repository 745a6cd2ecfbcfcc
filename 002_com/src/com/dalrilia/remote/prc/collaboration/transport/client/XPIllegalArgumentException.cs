/*
 * Exception offering a parameterless constructor and a message constructor based on
 * System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{

	public class XPIllegalArgumentException : System.Exception
	{
		public XPIllegalArgumentException()
		{
		}

		public XPIllegalArgumentException(string s) : base(s)
		{
		}
	}

}
