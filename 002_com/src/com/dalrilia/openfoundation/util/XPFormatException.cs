/*
 * An XPException built from a message alone, as XPConvert throws it.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPFormatException : XPException
	{
		public XPFormatException(String message) : base(message) {}
	}
}
