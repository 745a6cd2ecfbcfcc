using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.content.transport.client
{

    /// <summary>
    /// An exception that is thrown when an illegal argument is passed to a method.
    /// </summary>
    public class XPIllegalArgumentException : System.Exception
    {
        /// <summary>
        /// Constructs an instance of <code>IllegalArgumentException</code> with no
        /// exception message.
        /// </summary>
        public XPIllegalArgumentException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>IllegalArgumentException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="s"> The exception message to pass when the exception is thrown.
        ///  </param>
        public XPIllegalArgumentException(string s) : base(s)
        {
        }
    }

}
