using System;


namespace Dalrilia.Remote.PRC.Content
{
    /// <summary>
    /// Public-facing counterpart of XPNameAlreadyInUseException. It carries a message and,
    /// optionally, the underlying cause.
    /// </summary>
    public class NameAlreadyInUseException : ContentException
    {

        /// <summary>
        /// Creates a new NameAlreadyInUseException.
        /// </summary>
        public NameAlreadyInUseException() {}

        /// <summary>
        /// Creates a new NameAlreadyInUseException.
        /// </summary>
        public NameAlreadyInUseException(string msg) : base(msg) {}

        /// <summary>
        /// Creates a new NameAlreadyInUseException.
        /// </summary>
        public NameAlreadyInUseException(System.Exception cause, string msg) : base(cause,msg) {}
    }
}
