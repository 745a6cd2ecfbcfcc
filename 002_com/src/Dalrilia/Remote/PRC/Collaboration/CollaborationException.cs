using System;

namespace Dalrilia.Remote.PRC.Collaboration
{
	/// <summary>
	/// CollaborationException
	/// </summary>
	/// <remarks>
	/// The exception is thrown  when an underlying Collaboration exception is encountered.
	/// </remarks>
	public class CollaborationException:System.ApplicationException
	{
		public CollaborationException() 
			: base()
		{
		}

		/// <summary>
		/// The message is null here, so the base exception supplies its default text while the
		/// cause keeps the original error.
		/// </summary>
		public CollaborationException(Exception cause) 
			: base(null, cause)
		{
		}

		public CollaborationException(string msg)
			: base(msg)
		{
		}

		/// <summary>
		/// The cause comes first and the message second, the reverse of the base constructor's
		/// order.
		/// </summary>
		public CollaborationException(Exception cause, string msg)
			: base(msg, cause)
		{
		}
	}
}
