using System;

using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.content.transport.client
{

    /// <summary>
    /// An exception that is thrown when a null value is given where it was expected.
    /// </summary>
    public class XPNullPointerException : System.Exception
    {
        /// <summary>
        /// Constructs an instance of <code>XPNullPointerException</code> with no
        /// exception message.
        /// </summary>
        public XPNullPointerException()
        {
        }

        /// <summary>
        /// Constructs an instance of <code>XPNullPointerException</code> with the
        /// specified exception message.
        /// </summary>
        /// <param name="s"> The exception message to pass when the exception is thrown.
        ///  </param>
        public XPNullPointerException(string s) : base(s)
        {
        }
    }

}
