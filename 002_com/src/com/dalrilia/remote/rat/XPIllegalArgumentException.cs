using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPIllegalArgumentException : XPException
	{
		public XPIllegalArgumentException(String message) : base(message) {}
	}
}
