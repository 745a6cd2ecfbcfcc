using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.migration
{
    /// <summary>
    /// The root exception of the exception hierarchy.  All other exceptions specific to
    /// the migration API are derived from this parent.
    /// </summary>
    public class XPMigrationException : XPException
    {
        /// <summary>
        /// Constructs an instance of <code>XPMigrationException</code> with no
        /// exception message.
        /// </summary>
        public XPMigrationException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPMigrationException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="s"> The exception message </param>
        public XPMigrationException(string s) : base(s)
        {
        }
    }
}
