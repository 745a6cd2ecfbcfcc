using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPIndexOutOfBoundsException : XPException
	{
		public XPIndexOutOfBoundsException() : base() {}
		public XPIndexOutOfBoundsException(String message) : base(message) {}
		public XPIndexOutOfBoundsException(Exception e) : base(e) {}
		public XPIndexOutOfBoundsException(String message, Exception e) : base(message, e) {}
	}
}
