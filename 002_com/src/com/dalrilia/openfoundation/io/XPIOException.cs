using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.io
{
	public class XPIOException : XPException
	{
		public XPIOException(String message) : base(message) {}
		public XPIOException(Exception e) : base(e) {}
	}
}
