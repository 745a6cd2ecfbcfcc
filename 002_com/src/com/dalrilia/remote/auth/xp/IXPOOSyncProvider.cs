/*
 * Sync provider: initialize, list groups and users, attach to a group, reset and shut down.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth.xp
{
	public interface IXPOOSyncProvider
	{
		XPSyncObjectList GetGroups();
		XPSyncObjectList GetUsers();
		IXPGroup AttachToGroup(string groupID);
		/// <summary>
		/// Initialize reports its outcome as a bool.
		/// </summary>
		bool Initialize(XPNamedValue[] syncInfo);
		void Reset();
		void Shutdown();
	}

}
