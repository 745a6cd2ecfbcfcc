using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPNullPointerException : XPException
	{
		public XPNullPointerException(String message) : base(message) {}
	}
}
