/*
 * Declares one token-authenticated package import that takes the package as an XPBinaryContainer
 * plus three import flags.
 */
namespace com.dalrilia.remote.prc.migration.transport.client
{
	public interface IXPPortalMigrationProcedures
	{
		void importPackage(string loginToken,
		                   com.dalrilia.remote.rat.XPBinaryContainer data,
					       bool overwriteObjects,
					       bool overwriteServers,
					       bool importACLs);
	}
}
