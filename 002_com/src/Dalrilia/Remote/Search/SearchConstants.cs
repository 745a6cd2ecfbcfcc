/*
 * Republishes three search error codes from XPConstants as static int fields of this namespace's
 * own class. The values are read when the class is first initialized.
 */
namespace Dalrilia.Remote.Search
{
    // ================ SearchConstants ================
	public class SearchConstants
	{
		
		public SearchConstants()
		{
		}

		public static int SEARCH_ADMIN_PREFS_NOT_SET = com.dalrilia.remote.XPConstants.SEARCH_ADMIN_PREFS_NOT_SET;
		public static int SEARCH_USER_PREFS_NOT_SET = com.dalrilia.remote.XPConstants.SEARCH_USER_PREFS_NOT_SET;
		public static int SEARCH_USER_INFO_NOT_SET = com.dalrilia.remote.XPConstants.SEARCH_USER_INFO_NOT_SET;
		
    } //end SearchConstants
}
