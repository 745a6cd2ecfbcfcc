using System;

using com.dalrilia.remote.logging;

namespace com.dalrilia.remote.migration.transport.server
{
	/// <summary>
	/// This is the web service view of a migration provider. The difference is that getStatus
	/// returns the status as a raw int instead of the enum.
	/// </summary>
	public interface IXPMigrationWebServiceProcedures
	{
		/// <summary>
		/// Export all or a selected set of objects from the remote data source and returns the object data as byte[].
		/// </summary>
		/// <param name="nvSettings">Names and values of the configuration and migration options specific to the content data source.</param>
		/// <param name="classIDs">array of integers containing the object class IDs to be returned in the migration package.</param>
		/// <param name="objectIDs">array of integers containing the object IDs that should be returned in the migration package within each of 
		/// the selected object classes.</param>
		/// <return>The remote source of objects to migrate.</return>
		String exportPackage(XPNamedValue[] nvSettings, int[] classIDs, int[] objectIDs);
		
		/// <summary>
		/// Persist the objects defined in package data to the selected remote source. 
		/// </summary>
		/// <param name="nvSettings">Names and values of the configuration and migration options specific to the remote data source.</param>
		/// <param name="strPackageData">Remote source of objects to migrate.</param>
		int importPackage(XPNamedValue[] nvSettings, String strPackageData);
		
		/// <summary>
		/// Returns the current status of the import/export process.
		/// </summary>
		int getStatus();
	}
}
