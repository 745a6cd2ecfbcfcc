using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPNullPointerException : XPException
	{
		public XPNullPointerException() : base() {}
		public XPNullPointerException(String message) : base(message) {}
		public XPNullPointerException(Exception e) : base(e) {}
		public XPNullPointerException(String message, Exception e) : base(message, e) {}
	}
}
