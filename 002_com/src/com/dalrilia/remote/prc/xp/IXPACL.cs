/*
 * Declares an access list of user and user-group entries, each holding an XPAccessLevel. Add and
 * remove calls return an IXPACLEntry, and lookups go by principal ID.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPACL
	{
		IXPACLEntry[] entries();
		
		IXPACLEntry addUserEntry(int userID, XPAccessLevel accessLevel);
		
		IXPACLEntry addUserGroupEntry(int groupID, XPAccessLevel accessLevel);
		
		IXPACLEntry removeEntry(IXPACLEntry aclEntry);
		
		IXPACLEntry removeUserEntry(int userID);
		
		IXPACLEntry removeUserGroupEntry(int groupID);
		
		IXPACLEntry getUserEntry(int userID);
		
		IXPACLEntry getUserGroupEntry(int groupID);
		
		bool contains(IXPACLEntry entry);
	}
}
