using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPMalformedURLException : XPException
	{
		public XPMalformedURLException() : base() {}
		public XPMalformedURLException(String message) : base(message) {}
		public XPMalformedURLException(Exception e) : base(e) {}
		public XPMalformedURLException(String message, Exception e) : base(message, e) {}
	}
}
