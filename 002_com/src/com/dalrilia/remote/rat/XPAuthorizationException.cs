using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPAuthorizationException : XPException
	{
		public XPAuthorizationException(String message) : base(message) {}
	}
}
