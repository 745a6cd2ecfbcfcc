using System;

namespace Dalrilia.Remote.PRC.Migration
{
	/// <summary> Thrown when an exception occurs during a migration operation that is 
    /// specifically related to communciation between Migration Manager and the server.</summary>
	public class MigrationWebServiceException:MigrationException
	{
		/// <summary>Creates an MigrationWebServiceException with the default Message and no inner Exception</summary>
		public MigrationWebServiceException()
		{
		}
		
		/// <summary>
		/// The message is kept so the reason from the server reaches the caller.
		/// </summary>
		public MigrationWebServiceException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// Keeps both the message and the inner exception for the caller.
		/// </summary>
		public MigrationWebServiceException(System.Exception cause, System.String msg):base(cause, msg)
		{
		}
	}
}
