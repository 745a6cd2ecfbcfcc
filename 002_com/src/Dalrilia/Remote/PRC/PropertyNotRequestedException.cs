using System;

namespace Dalrilia.Remote.PRC
{
    /// <summary>
    /// Signals that a request was sent to get a property not requested in fetching an object.
    /// </summary>
    public class PropertyNotRequestedException : ApplicationException
    {
        /// <summary>
        /// Both constructors carry no inner exception.
        /// </summary>
        public PropertyNotRequestedException() { }
        public PropertyNotRequestedException(string msg) : base(msg) { }
    }
}
