using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPClassCastException : XPException
	{
		public XPClassCastException() : base() {}
		public XPClassCastException(String message) : base(message) {}
		public XPClassCastException(Exception e) : base(e) {}
		public XPClassCastException(String message, Exception e) : base(message, e) {}
	}
}
