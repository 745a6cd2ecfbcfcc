/*
 * XPException with a message; IXPStubAdapterInstrumentation's undeclared-exception callback takes
 * this type.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.rat
{
	public class XPUndeclaredBackEndException : XPException
	{
		public XPUndeclaredBackEndException(String message) : base(message) {}
	}
}
