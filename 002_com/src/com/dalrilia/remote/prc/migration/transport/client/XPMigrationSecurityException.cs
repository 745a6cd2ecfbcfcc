/*
 * Thrown by the migration stub adapter for a Server.MigrationSecurityException fault.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	public class XPMigrationSecurityException : System.Exception
	{
		public XPMigrationSecurityException()
		{
		}

		public XPMigrationSecurityException(System.String s) : base(s)
		{
		}
	}
}
