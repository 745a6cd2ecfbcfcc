/*
 * Declares one access list entry: its principal's class and ID, a settable access level, and a
 * read-only flag.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPACLEntry
	{
		bool isReadOnly();
	
		XPObjectClass getPrincipalObjectClass();
		
		int getPrincipalID();
		
		XPAccessLevel getAccessLevel();
		
		void setAccessLevel(XPAccessLevel newLevel);
	}
}
