/*
 * Adds nothing to XPCollaborationException beyond its own type; all four constructors forward
 * message and cause unchanged, so catch clauses can single this case out.
 */
using System;
namespace com.dalrilia.remote.prc.collaboration{
    public class XPPermissionDeniedException : XPCollaborationException { 
        public XPPermissionDeniedException():base(){}
        public XPPermissionDeniedException(string message):base(message){}
        public XPPermissionDeniedException(string message,Exception cause):base(message,cause){}
        public XPPermissionDeniedException(Exception cause):base(cause){}
    }
}
