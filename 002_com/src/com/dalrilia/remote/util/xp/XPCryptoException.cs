/*
 * Subclass of XPException that adds no state; its four constructors forward the message and inner
 * exception unchanged to the base.
 */
using System;
namespace com.dalrilia.remote.util.xp
{
	using util = com.dalrilia.openfoundation.util;
	public class XPCryptoException : util.XPException
	{
		public XPCryptoException() : base() {}
		public XPCryptoException(String arg0) : base(arg0) {}
		public XPCryptoException(Exception arg0) : base(arg0) {}
		public XPCryptoException(String arg0, Exception arg1) : base(arg0, arg1) {}
	}
}
