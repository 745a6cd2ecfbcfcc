/*
 * Reports a name conflict as a CollaborationException, built with no details, with a message, or
 * with a cause and message.
 */
namespace Dalrilia.Remote.PRC.Collaboration {
    using System;

    public class NameAlreadyInUseException : CollaborationException {
        public NameAlreadyInUseException() {
        }
        public NameAlreadyInUseException(string msg): base(msg) {
        }
        public NameAlreadyInUseException(System.Exception  cause, string msg): base(cause, msg) {
        }

    }
}
