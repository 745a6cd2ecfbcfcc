using System;

namespace  com.dalrilia.remote.prc.migration.transport.client
{
	/// <summary>
	/// Summary description for XPMigrationException.
	/// </summary>
	public class XPMigrationException : System.Exception
	{
		public XPMigrationException()
		{
		}

		public XPMigrationException(System.String s) : base(s)
		{
		}
	}
}
