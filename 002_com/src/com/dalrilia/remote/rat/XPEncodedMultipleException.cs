using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPEncodedMultipleException : XPException
	{
		public XPEncodedMultipleException(String message) : base(message) {}
	}
}
