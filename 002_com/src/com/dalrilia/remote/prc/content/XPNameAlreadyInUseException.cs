/*
 * Thrown when a name is already taken, as XPDataEntryTemplate does for a duplicate property name;
 * the constructors only forward message and cause.
 */
using System;


namespace com.dalrilia.remote.prc.content
{
    public class XPNameAlreadyInUseException : XPContentException
    {

        public XPNameAlreadyInUseException()
        {
        }

        public XPNameAlreadyInUseException(string message) : base(message)
        {
        }

        public XPNameAlreadyInUseException(string message, System.Exception cause) : base(message, cause)
        {
        }

        public XPNameAlreadyInUseException(System.Exception cause) : base(cause)
        {
        }
    }
}
