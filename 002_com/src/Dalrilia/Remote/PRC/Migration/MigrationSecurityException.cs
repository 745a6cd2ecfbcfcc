using System;

namespace Dalrilia.Remote.PRC.Migration
{
	/// <summary> Thrown when an exception occurs during a migration operation that is
    /// specifically related to a security problem.</summary>
	public class MigrationSecurityException:MigrationException
	{
		/// <summary>Creates an MigrationSecurityException with the default Message and no inner Exception</summary>
		public MigrationSecurityException()
		{
		}
		
		/// <summary>
		/// The message is kept so the reason from the server reaches the caller.
		/// </summary>
		public MigrationSecurityException(System.String msg):base(msg)
		{
		}
		
		/// <summary>
		/// Keeps both the message and the inner exception for the caller.
		/// </summary>
		public MigrationSecurityException(System.Exception cause, System.String msg):base(cause, msg)
		{
		}
	}
}
