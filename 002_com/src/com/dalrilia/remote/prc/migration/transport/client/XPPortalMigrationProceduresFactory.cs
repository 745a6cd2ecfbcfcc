/*
 * Static-only factory: the private constructor blocks instances, and getProcedures wraps the
 * endpoint's underlying object in a new SOAP stub adapter on every call.
 */
namespace com.dalrilia.remote.prc.migration.transport.client
{
	public class XPPortalMigrationProceduresFactory
	{
		private XPPortalMigrationProceduresFactory()
		{
		}

		public static IXPPortalMigrationProcedures getProcedures(com.dalrilia.openfoundation.util.XPURL endpointURL)
		{
			IXPPortalMigrationProcedures procServer = new soap.PortalMigration.PortalMigrationAPIStubAdapter(endpointURL.GetUnderlyingObject());

			return procServer;

		}
	}
}
