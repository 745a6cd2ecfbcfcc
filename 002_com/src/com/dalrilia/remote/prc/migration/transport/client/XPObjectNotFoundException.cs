/*
 * Thrown by the migration stub adapter for a Server.ObjectNotFoundException fault.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	public class XPObjectNotFoundException : System.Exception
	{
		public XPObjectNotFoundException()
		{
		}

		public XPObjectNotFoundException(System.String s) : base(s)
		{
		}
	}
}
