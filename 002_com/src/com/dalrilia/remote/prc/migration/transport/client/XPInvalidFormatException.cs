/*
 * Thrown by the migration stub adapter for a Server.InvalidFormatException fault.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	public class XPInvalidFormatException : System.Exception
	{
		public XPInvalidFormatException()
		{
		}

		public XPInvalidFormatException(System.String s) : base(s)
		{
		}
	}
}
