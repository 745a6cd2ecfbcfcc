/*
 * Base exception for content operations, deriving from XPException; each constructor passes the
 * message, the cause, or both straight to the base class.
 */
using System;

namespace com.dalrilia.remote.prc.content
{
    using com.dalrilia.openfoundation.util;
    public class XPContentException : XPException
    {

        public XPContentException()
        {
        }

        public XPContentException(string message) : base(message)
        {
        }

        public XPContentException(System.Exception cause) : base(cause)
        {
        }

        public XPContentException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }
}
