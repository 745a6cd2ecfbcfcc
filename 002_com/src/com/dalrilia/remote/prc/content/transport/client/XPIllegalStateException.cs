using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.content.transport.client
{

    /// <summary>
    /// An exception that is thrown when an object is in an inappropriate state for a
    /// given method.
    /// </summary>
    public class XPIllegalStateException : System.Exception
    {
        /// <summary>
        /// Constructs an instance of <code>XPIllegalStateException</code> with no
        /// exception message.
        /// </summary>
        public XPIllegalStateException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPIllegalStateException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="s"> The exception message to pass when the exception is thrown. </param>
        public XPIllegalStateException(string s) : base(s)
        {
        }
    }

}
