using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.migration
{
    /// <summary>
    /// An exception that is thrown when a value refers to a format that is not supported.
    /// </summary>
    public class XPInvalidFormatException : XPException
    {
        /// <summary>
        /// Constructs an instance of <code>XPInvalidFormatException</code> with no
        /// exception message.
        /// </summary>
        public XPInvalidFormatException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPInvalidFormatException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="message"> The exception message </param>
        public XPInvalidFormatException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPInvalidFormatException</code> wrapping
        /// the given cause.
        /// </summary>
        /// <param name="cause"> The wrapped exception </param>
        public XPInvalidFormatException(Exception cause) : base(cause)
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPInvalidFormatException</code> with the
        /// specified exception message and cause.
        /// </summary>
        /// <param name="message"> The exception message </param>
        /// <param name="cause"> The wrapped exception </param>
        public XPInvalidFormatException(string message, Exception cause) : base(message, cause)
        {
        }
    }
}
