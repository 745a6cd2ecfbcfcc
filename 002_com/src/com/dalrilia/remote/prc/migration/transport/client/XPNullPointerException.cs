/*
 * Thrown by the migration stub adapter for a Server.NullPointerException fault.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	public class XPNullPointerException : System.Exception
	{
		public XPNullPointerException()
		{
		}

		public XPNullPointerException(System.String s) : base(s)
		{
		}
	}
}
