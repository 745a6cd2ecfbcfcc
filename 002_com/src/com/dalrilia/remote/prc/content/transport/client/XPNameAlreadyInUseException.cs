using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.content.transport.client
{

    /// <summary>
    /// An exception that is thrown when a value is supplied for a name that is
    /// already in use.
    /// </summary>
    public class XPNameAlreadyInUseException : System.Exception
    {
        /// <summary>
        /// Constructs an instance of <code>XPNameAlreadyInUseException</code> with no
        /// exception message.
        /// </summary>
        public XPNameAlreadyInUseException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPNameAlreadyInUseException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="s"> The exception message to pass when the exception is thrown. </param>
        public XPNameAlreadyInUseException(string s) : base(s)
        {
        }
    }

}
