using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPClassNotFoundException : XPException
	{
		public XPClassNotFoundException() : base() {}
		public XPClassNotFoundException(String message) : base(message) {}
		public XPClassNotFoundException(Exception e) : base(e) {}
		public XPClassNotFoundException(String message, Exception e) : base(message, e) {}
	}
}
