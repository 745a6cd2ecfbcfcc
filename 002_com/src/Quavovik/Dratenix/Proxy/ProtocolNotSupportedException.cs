/*
 * Defines the proxy layer's ApplicationException for protocol mismatches, with empty, message-only
 * and message-with-inner-exception constructors.
 */
using System;
namespace Quavovik.Dratenix.Proxy
{
	public class ProtocolNotSupportedException : ApplicationException
	{
		public ProtocolNotSupportedException()
			: base()
		{
		}

		public ProtocolNotSupportedException(string msg)
			: base(msg)
		{
		}

		public ProtocolNotSupportedException(string msg, Exception ex)
			: base(msg, ex)
		{
		}
	}

}
