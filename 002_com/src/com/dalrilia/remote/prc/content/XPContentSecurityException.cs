/*
 * Content exception subtype for security failures; it adds no state, and each constructor forwards
 * the message and cause to XPContentException.
 */
using System;


namespace com.dalrilia.remote.prc.content
{
    public class XPContentSecurityException : XPContentException
    {

        public XPContentSecurityException()
        {
        }

        public XPContentSecurityException(string message) : base(message)
        {
        }

        public XPContentSecurityException(string message, System.Exception cause) : base(message, cause)
        {
        }

        public XPContentSecurityException(System.Exception cause) : base(cause)
        {
        }
    }
}
