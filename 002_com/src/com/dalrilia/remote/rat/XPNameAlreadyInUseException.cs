using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPNameAlreadyInUseException : XPException
	{
		public XPNameAlreadyInUseException(String message) : base(message) {}
	}
}
