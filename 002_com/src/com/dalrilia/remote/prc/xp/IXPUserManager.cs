/*
 * Declares the current user's ID, group IDs and activity rights, plus a check for one right given
 * by URI.
 */
using util = com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	public interface IXPUserManager
	{
		int[] getCurrentUserGroups();

		int getCurrentUserID();
		
		bool checkCurrentUserActivityRight(string activityRightURI);
		
		com.dalrilia.openfoundation.util.IXPEnumerator getCurrentUserActivityRights();
	}
}
