/*
 * Declares settings storage keyed by object ID and group ID as XPNamedValue arrays, with a
 * setSession call that hands it an XPRemoteSession.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPSettingsPersistence
	{
		void setSession(XPRemoteSession session);
		
		void saveSettings(int objectID,
		                  int groupID,
		                  com.dalrilia.remote.prc.procedural.xp.XPNamedValue[] settings);
		                 	                 
		com.dalrilia.remote.prc.procedural.xp.XPNamedValue[] retrieveSettings(int objectID, int groupID);
	}
}
