/*
 * Thrown by the migration stub adapter for a Server.MigrationWebServiceException fault, with the
 * trimmed fault string as message.
 */
using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	/// <summary>
	/// Summary description for XPMigrationWebServiceException.
	/// </summary>
	public class XPMigrationWebServiceException : System.Exception
	{
		public XPMigrationWebServiceException()
		{
		}
		public XPMigrationWebServiceException(System.String s) : base(s)
		{
		}
	}
}
