/*
 * An XPException that XPURL throws for a null or non-absolute URL, with an optional cause.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPMalformedURLException : XPException
	{
		public XPMalformedURLException(String message) : base(message) {}
		public XPMalformedURLException(String message, Exception e) : base(message, e) {}
	}
}
