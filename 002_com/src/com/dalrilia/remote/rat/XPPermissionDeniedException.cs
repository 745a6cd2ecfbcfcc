using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPPermissionDeniedException : XPException
	{
		public XPPermissionDeniedException(String message) : base(message) {}
	}
}
