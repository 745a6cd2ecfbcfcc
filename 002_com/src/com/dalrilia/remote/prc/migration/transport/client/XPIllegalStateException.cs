/*
 * Thrown by the migration stub adapter for a Server.IllegalStateException fault.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	public class XPIllegalStateException : System.Exception
	{
		public XPIllegalStateException()
		{
		}

		public XPIllegalStateException(System.String s) : base(s)
		{
		}
	}
}
