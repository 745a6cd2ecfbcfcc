using System;
using Dalrilia.Remote.Util;
namespace Dalrilia.Remote.Migration
{
	/// <summary>
	/// Status of a migration package.
	/// </summary>
	public enum MigrationStatus{
		/// <summary>
		/// The migration package status is NONE.
		/// </summary>
		NONE = -1,

		/// <summary>
		/// The migration package status is IN_PROGRESS.
		/// </summary>
		IN_PROGRESS = 0, 

		/// <summary>
		/// The migration package status is SUCCESS.
		/// </summary>
		SUCCESS = 1, 

		/// <summary>
		/// The migration package status is FAILED.
		/// </summary>
		FAILED = 2
	};

	/// <summary>
	/// Interface for migration of objects.
	/// </summary>
	public interface IMigrationProvider
	{
		/// <summary>
		/// Read the status.
		/// </summary>
		MigrationStatus Status
		{
			get;
		}

		/// <summary>
		/// Exports the package.
		/// </summary>
		/// <param name="settings">The settings that you will use for migration.</param>
		/// <param name="classIDs">The IDs of the classes that you want to export.</param>
		/// <param name="objectIDs">The IDs of the objects that you want to export.</param>
		String ExportPackage(NamedValue[] settings, int[] classIDs, int[] objectIDs);
		
		/// <summary>
		/// Imports the package.
		/// </summary>
		/// <param name="settings">The settings that you will use for migration.</param>
		/// <param name="packageData">The contents of the package to be imported.</param>
		int ImportPackage(NamedValue[] settings, String packageData);
	}
}
