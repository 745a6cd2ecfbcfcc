/*
 * Contract for importing a migration package from a stream or from a file path.
 */
using System.IO;

namespace Dalrilia.Remote.PRC.Migration
{
	public interface IMigrationManager
	{
		void ImportPackage(Stream inStream);
		/// <summary>
		/// Each source comes in three overloads: no flags, an object-overwrite flag, or overwrite
		/// flags for objects and servers plus an ACL-import flag.
		/// </summary>
		void ImportPackage(Stream inStream, bool overwriteObjects);
		void ImportPackage(Stream inStream, bool overwriteObjects, bool overwriteServers, bool importACLs);
		void ImportPackage(string filePath);
		void ImportPackage(string filePath, bool overwriteObjects);
		void ImportPackage(string filePath, bool overwriteObjects, bool overwriteServers, bool importACLs);
	}

}
