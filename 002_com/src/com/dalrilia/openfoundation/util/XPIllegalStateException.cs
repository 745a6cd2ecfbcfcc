/*
 * An XPException for a wrong-state call, such as GetNextToken past the last token.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPIllegalStateException : XPException
	{
		public XPIllegalStateException() : base() {}
		public XPIllegalStateException(String message) : base(message) {}
	}
}
