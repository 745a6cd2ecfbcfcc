/*
 * Declares a search query's string, its user preference, user and search info named values, skip
 * and maximum counts, and a result accessor.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.search.xp
{
	public interface IXPSearchQuery
	{
		System.String GetSearchString();
		
		XPNamedValue[] GetUserPrefs();
		
		XPNamedValue[] GetUserInfo();
		
		XPNamedValue[] GetSearchInfo();
		
		int GetNumberToSkip();
		
		int GetMaxReturn();
		
		IXPSearchResult GetXPSearchResult();
	}
}
