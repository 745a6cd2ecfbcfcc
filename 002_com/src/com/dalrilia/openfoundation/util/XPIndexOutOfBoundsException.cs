/*
 * An XPException, with a message, for an index outside its range.
 */
using System;

namespace com.dalrilia.openfoundation.util
{
	public class XPIndexOutOfBoundsException : XPException
	{
		public XPIndexOutOfBoundsException(String message) : base(message) {}
	}
}
