namespace com.dalrilia.remote.prc.migration
{
	/// <summary>
	/// An exception that is thrown when an exception occurs during a migration operation
	/// that is specifically related to being unable to find an object.
	/// </summary>
	public class XPObjectNotFoundException : XPMigrationException
	{
		/// <summary>
		/// Constructs an instance of <code>XPObjectNotFoundException</code> with no
		/// exception message.
		/// </summary>
		public XPObjectNotFoundException()
		{
		}

		/// <summary>
		/// Constructs an instance of <code>XPObjectNotFoundException</code> with the
		/// specified exception message.
		/// </summary>
		/// <param name="s"> The exception message </param>
		public XPObjectNotFoundException(string s) : base(s)
		{
		}
	}
}
