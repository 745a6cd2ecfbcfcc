using System;

namespace Dalrilia.Remote.PRC.Migration
{
    /// <summary> Thrown when an exception occurs during a migration operation.  Server-side
    /// RemoteExceptions will be unboxed and serialized in SOAP form. When they arrive at
    /// the client-side SOAP stubs, they generate a corresponding MigrationException with
    /// a nested RemoteException in the place of the server-side inner exception.
    /// MigrationManager will interpret the Remote Exception and, when appropriate,
    /// throw a refined MigrationException that more accurately represents the error.
    /// </summary>
    public class MigrationException : System.ApplicationException
    {

        /// <summary>
        /// Creates an MigrationException with the default Message and no inner Exception
        /// </summary>
        public MigrationException()
        {
        }

        /// <summary>
        /// Creates an MigrationException with a wrapped exception and no specific message
        /// </summary>
        /// <param name="cause">Cause.</param>
        public MigrationException(System.Exception cause) : base((string)null, cause)
        {
        }

        /// <summary>
        /// Creates an MigrationException with a specific message and no inner exception
        /// </summary>
        /// <param name="msg">Msg.</param>
        public MigrationException(string msg) : base(msg)
        {
        }

        /// <summary>
        /// Creates an MigrationException with both a message and an inner exception
        /// </summary>
        /// <param name="cause">Cause.</param>
        /// <param name="msg">Msg.</param>
        public MigrationException(System.Exception cause, string msg) : base(msg, cause)
        {
        }
    }
}
