/*
 * Exception with a parameterless constructor and a message constructor, both deferring to
 * System.Exception.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{

	public class XPCollaborationException : System.Exception
	{
		public XPCollaborationException()
		{
		}

		public XPCollaborationException(string s) : base(s)
		{
		}
	}

}
