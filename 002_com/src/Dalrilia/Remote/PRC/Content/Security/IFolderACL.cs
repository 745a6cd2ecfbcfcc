/*
 * Folder access control list: user or group entries, each paired with a role, belonging to one
 * folder.
 */
using Dalrilia.Remote.PRC.Content.Folder;

namespace Dalrilia.Remote.PRC.Content.Security
{
	public interface IFolderACL
	{
		void Store();
		void AddEntry(IFolderACLEntry entry);
		/// <summary>
		/// Separate user and group methods take a bare ID, because IDs are only told apart by their
		/// member type.
		/// </summary>
		void AddGroupEntry(int groupID, RoleTypes role);
		void AddUserEntry(int userID, RoleTypes role);
		IFolder GetBelongingFolder();
		IFolderACLEntry[] GetEntries();
		/// <summary>
		/// An entry is keyed by the object ID together with the member type, so a user and a group
		/// with equal IDs stay distinct.
		/// </summary>
		IFolderACLEntry GetEntry(int objectID, MemberTypes type);
		void RemoveEntry(IFolderACLEntry entry);
		void RemoveGroupEntry(int groupID);
		void RemoveUserEntry(int userID);
	}

}
