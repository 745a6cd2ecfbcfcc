/*
 * Sync provider returning groups, users and group members as string arrays.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth.xp
{
	public interface IXPSOAPSyncProvider
	{
		/// <summary>
		/// Initialize returns an int result.
		/// </summary>
		int Initialize(XPNamedValue[] nameValuePairs);
		string[] GetGroups();
		string[] GetUsers();
		string[] GetMembers(string groupID);
		void Shutdown();
	}

}
