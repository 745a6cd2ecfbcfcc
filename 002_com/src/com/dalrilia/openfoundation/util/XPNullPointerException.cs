/*
 * An XPException, carrying a message, for a value that was null.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPNullPointerException : XPException
	{
		public XPNullPointerException(String message) : base(message) {}
	}
}
