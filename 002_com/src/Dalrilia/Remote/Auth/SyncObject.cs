using System;
using com.dalrilia.remote.auth.xp;

namespace Dalrilia.Remote.Auth
{
	/** SyncObject
	 * 
	 * Information that the Identity Subsystem needs for identifying and importing users and groups.
	 * This class is used for returning information from ISyncProvider.GetUsers and ISyncProvider.GetGroups,
	 * and in XPUserSynchronizer for importing.
	 */ 
	 public class SyncObject
	{
		/// <summary>
		/// All state lives in the wrapped XPSyncObject, so the properties read and write through to
		/// it.
		/// </summary>
		private XPSyncObject xpso;

		/// <summary>
		/// Private so that objects are made only through CreateGroup or CreateUser.
		/// </summary>
		private SyncObject (String name, String authName, String uniqueName)
		{
			xpso = new XPSyncObject(name, authName, uniqueName);
		}

		/// <summary>
		/// The group's name fills the auth name field, so a group "Sales" gets AuthName "Sales".
		/// </summary>
		public static SyncObject CreateGroup (String name, String uniqueName)
		{
			// Groups have no Auth Name
			return new SyncObject(name, name, uniqueName);
		}

		/// <summary>
		/// Users carry a separate auth name, which can differ from the display name.
		/// </summary>
		public static SyncObject CreateUser (String name, String authName, String uniqueName)
		{
			return new SyncObject(name, authName, uniqueName);
		}

		public String Name
		{
			get
			{
				return xpso.getName();
			}
			set
			{
				xpso.setName(value);
			}
		}
		public String AuthName
		{
			get
			{
				return xpso.getAuthName();
			}
			set
			{
				xpso.setAuthName(value);
			}
		}
		/// <summary>
		/// Setters change the shared XPSyncObject directly, with no validation.
		/// </summary>
		public String UniqueName
		{
			get
			{
				return xpso.getUniqueName();
			}
			set
			{
				xpso.setUniqueName(value);
			}
		}
	}
}
