/*
 * Base exception type for collaboration failures, adding no state; each of its four constructors
 * passes an optional message and optional cause straight to XPException.
 */
using System;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPCollaborationException : XPException { 
        public XPCollaborationException():base(){}
        public XPCollaborationException(string message):base(message){}
        public XPCollaborationException(Exception cause):base(cause){}
        public XPCollaborationException(string message,Exception cause):base(message,cause){}
    }
}
