namespace com.dalrilia.remote.prc.migration
{
    /// <summary>
    /// An exception that is thrown when an exception occurs during a migration operation
    /// that is specifically related to communciation between Migration Manager and the server.
    /// </summary>
    public class XPMigrationWebServiceException : XPMigrationException
    {
        /// <summary>
        /// Constructs an instance of <code>XPMigrationWebServiceException</code> with no
        /// exception message.
        /// </summary>
        public XPMigrationWebServiceException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPMigrationWebServiceException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="s"> The exception message </param>
        public XPMigrationWebServiceException(string s) : base(s)
        {
        }
    }
}
