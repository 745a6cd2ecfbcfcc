using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPIllegalStateException : XPException
	{
		public XPIllegalStateException() : base() {}
		public XPIllegalStateException(String message) : base(message) {}
		public XPIllegalStateException(Exception e) : base(e) {}
		public XPIllegalStateException(String message, Exception e) : base(message, e) {}
	}
}
