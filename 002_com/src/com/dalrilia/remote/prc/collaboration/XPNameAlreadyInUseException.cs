/*
 * Adds no state or behaviour to XPCollaborationException; its four constructors only forward
 * message and cause, so callers can catch this case separately by type.
 */
using System;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPNameAlreadyInUseException : XPCollaborationException { 
        public XPNameAlreadyInUseException():base(){}
        public XPNameAlreadyInUseException(string message):base(message){}
        public XPNameAlreadyInUseException(string message,Exception cause):base(message,cause){}
        public XPNameAlreadyInUseException(Exception cause):base(cause){}
    }
}
