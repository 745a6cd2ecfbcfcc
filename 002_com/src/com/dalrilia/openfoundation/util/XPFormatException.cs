using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPFormatException : XPException
	{
		public XPFormatException() : base() {}
		public XPFormatException(String message) : base(message) {}
		public XPFormatException(Exception e) : base(e) {}
		public XPFormatException(String message, Exception e) : base(message, e) {}
	}
}
