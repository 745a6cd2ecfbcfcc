using System;

namespace Dalrilia.Remote.PRC.Migration
{
	/// <summary> Thrown when an exception occurs during a migration operation that is
    /// specifically related to a value in a format that is not supported.</summary>
	public class InvalidFormatException:MigrationException
	{
		/// <summary>Creates an InvalidFormatException with the default Message and no inner Exception</summary>
		public InvalidFormatException()
		{
		}
		
		/// <summary>
		/// Keeps the message only; the wrapper uses this overload so the server text reaches the
		/// caller.
		/// </summary>
		public InvalidFormatException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// Keeps both the message and the inner exception for the caller.
		/// </summary>
		public InvalidFormatException(System.Exception cause, System.String msg):base(cause, msg)
		{
		}
	}
}
