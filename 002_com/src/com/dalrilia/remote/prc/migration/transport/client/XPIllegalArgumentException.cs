/*
 * Thrown by the migration stub adapter for a Server.IllegalArgumentException fault, with only the
 * trimmed fault text.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	/// <summary>
	/// Summary description for XPIllegalArgumentException.
	/// </summary>
	public class XPIllegalArgumentException : System.Exception
	{
		public XPIllegalArgumentException()
		{
		}

		public XPIllegalArgumentException(System.String s) : base(s)
		{
		}
	}
}
