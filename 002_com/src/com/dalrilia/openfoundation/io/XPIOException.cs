/*
 * An XPException that wraps an I/O failure and takes its message from the inner exception.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.openfoundation.io
{
	public class XPIOException : XPException
	{
		public XPIOException(Exception e) : base(e) {}
	}
}
