/*
 * Exception type adding only a message constructor to XPException.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPTransportException : XPException
	{
		public XPTransportException(String message) : base(message) {}
	}
}
