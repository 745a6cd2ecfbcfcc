/*
 * Declares package import from either a file path or an XPInputStream. Each source has three
 * overloads: one with no flags, one adding overwriteObjects, and one adding overwriteServers and
 * importACLs as well.
 */
namespace com.dalrilia.remote.prc.migration
{
	public interface IXPMigrationManager
	{
		void importPackage(string filePath);
		
		void importPackage(string filePath,
		                   bool overwriteObjects);
		
		void importPackage(string filePath,
		                   bool overwriteObjects,
		                   bool overwriteServers,
		                   bool importACLs);
		
		void importPackage(com.dalrilia.openfoundation.io.XPInputStream inStream);
		
		void importPackage(com.dalrilia.openfoundation.io.XPInputStream inStream,
		                   bool overwriteObjects);
		
		void importPackage(com.dalrilia.openfoundation.io.XPInputStream inStream,
		                   bool overwriteObjects,
		                   bool overwriteServers,
		                   bool importACLs);
	}
}
