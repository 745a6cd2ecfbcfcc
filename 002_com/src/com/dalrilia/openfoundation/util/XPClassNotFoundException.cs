/*
 * An XPException carrying only a message, with no inner exception.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPClassNotFoundException : XPException
	{
		public XPClassNotFoundException(String message) : base(message) {}
	}
}
