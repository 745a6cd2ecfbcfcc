namespace com.dalrilia.remote.prc.migration
{
	/// <summary>
	/// An exception that is thrown when an exception occurs during a migration operation
	/// that is specifically related to a security problem.
	/// </summary>
	public class XPMigrationSecurityException : XPMigrationException
	{
		/// <summary>
		/// Constructs an instance of <code>XPMigrationSecurityException</code> with no
		/// exception message.
		/// </summary>
		public XPMigrationSecurityException()
		{
		}

		/// <summary>
		/// Constructs an instance of <code>XPMigrationSecurityException</code> with the
		/// specified exception message.
		/// </summary>
		/// <param name="s"> The exception message </param>
		public XPMigrationSecurityException(string s) : base(s)
		{
		}
	}
}
