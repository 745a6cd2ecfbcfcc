using System;

using com.dalrilia.remote.util.xp;


namespace com.dalrilia.remote.migration
{
	/// <summary>
	/// Moves remote source objects in or out as a string package. ExportPackage yields the same
	/// kind of string that ImportPackage consumes, and getStatus reports progress as an
	/// XPMigrationStatus.
	/// </summary>
	public interface IXPMigrationProvider
	{
		/// <summary>
		/// Exports the objects representing the class instances of the different enabled object classes in the remote data source to a string.
		/// </summary>
		/// <param name="settings">Names and values of the configuration and migration options specific to the remote source and selected objects.</param>
		/// <param name="classIDs">A vector of the integer identifers of the classes of remote source objects to migrate.</param>
		/// <param name="objectIDs">Integer identifiers of the specific objects to migrate. The provider must verify that the object IDs selected
		/// correspond to objects in the enabled object classes</param>
		/// <returns>Contains all of the applicable objects to migrate.</returns>
		String ExportPackage(XPNamedValue[] settings, int[] classIDs, int[] objectIDs);
		
		/// <summary>
		/// Imports the objects defined in package dataand saves them to the remote data source. 
		/// </summary>
		/// <param name="settings">Names and values of the configuration and migration options specific to the remote source and selected objects.</param>
		/// <param name="packageData">Contains the remote source objects sent by the calling importer object, adapted to fit the remote source.</param>
		int ImportPackage(XPNamedValue[] settings, String packageData);
		
		/// <summary>
		/// Gets the status of a remote source migration operation. The status is an enumerated integer value corresponds to an XPMigrationStatus value.
		/// </summary>
		XPMigrationStatus getStatus();

	}
}
