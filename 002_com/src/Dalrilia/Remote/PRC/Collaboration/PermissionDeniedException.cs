/*
 * Reports a refused operation as a CollaborationException; its constructors pass nothing, a
 * message, or a cause with a message to the base.
 */
namespace Dalrilia.Remote.PRC.Collaboration {
    using System;

    public class PermissionDeniedException : CollaborationException {
        public PermissionDeniedException()
        {
        }

        public PermissionDeniedException(string msg)
            : base(msg)
        {
        }

        public PermissionDeniedException(System.Exception cause, string msg)
            : base(cause, msg)
        {
        }
    }
}
