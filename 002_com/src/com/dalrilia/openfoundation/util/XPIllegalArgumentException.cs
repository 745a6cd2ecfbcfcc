/*
 * An XPException for a bad argument; it can carry a message and a cause.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPIllegalArgumentException : XPException
	{
		public XPIllegalArgumentException() : base() {}
		public XPIllegalArgumentException(String message) : base(message) {}
		public XPIllegalArgumentException(String message, Exception e) : base(message, e) {}
	}
}
