/*
 * An XPException built from a message alone, with no inner exception.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPClassCastException : XPException
	{
		public XPClassCastException(String message) : base(message) {}
	}
}
