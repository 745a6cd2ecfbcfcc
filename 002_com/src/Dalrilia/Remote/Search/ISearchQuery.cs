/*
 * Search query: string, skip and max counts, user prefs and info, and search info.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Search
{
	public interface ISearchQuery
	{
		NamedValueMap GetUserPrefs();
		UserInfoMap GetUserInfo();
		NamedValueMap GetSearchInfo();
		ISearchResult GetSearchResult();
		string SearchString {get;}
		int NumberToSkip {get;}
		int MaxReturn {get;}
	}

}
