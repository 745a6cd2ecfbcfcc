using System;

namespace Dalrilia.Remote.PRC.Migration
{
	/// <summary> Thrown when an exception occurs during a migration operation that is 
    /// specifically related to being unable to find an object.</summary>
	public class ObjectNotFoundException:MigrationException
	{
		/// <summary>Creates an ObjectNotFoundException with the default Message and no inner Exception</summary>
		public ObjectNotFoundException()
		{
		}
		
		/// <summary>
		/// The message is kept so the reason from the server reaches the caller.
		/// </summary>
		public ObjectNotFoundException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// Keeps both the message and the inner exception for the caller.
		/// </summary>
		public ObjectNotFoundException(System.Exception cause, System.String msg):base(cause, msg)
		{
		}
	}
}
