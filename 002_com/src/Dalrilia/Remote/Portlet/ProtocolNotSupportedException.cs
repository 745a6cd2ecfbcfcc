using System;
namespace Dalrilia.Remote.Portlet
{
	/// <summary>
	/// Indicates that a remote method did not work because of a protocol version mismatch.
	/// Internal only.
	/// </summary>
	public class ProtocolNotSupportedException : ApplicationException
    {
        /// <summary>
        /// Thrown by the portlet wrappers when the library reports a protocol mismatch.
        /// </summary>
        public ProtocolNotSupportedException() : base() { }
        public ProtocolNotSupportedException(string msg) : base(msg) { }
	}
}
