/*
 * Read-only query handed to the search implementation. It holds the search text, user preferences,
 * user info, search settings, and the paging values for how many results to skip and the maximum
 * to return. It also holds a RemoteSearchResult created along with it, which GetSearchResult
 * returns as the same instance on every call.
 */
using Dalrilia.Remote.Util;

namespace Dalrilia.Remote.Search
{
	// ============================ SearchQuery ==============================
	public class SearchQuery : ISearchQuery
	{

		private string m_SearchString;
		private NamedValueMap m_UserPrefs;
		private UserInfoMap m_UserInfo;
		private NamedValueMap m_SearchInfo;
		private int m_NumberToSkip;
		private int m_MaxReturn;
		private RemoteSearchResult m_SearchResult;

		public SearchQuery(string SearchString,
						   NamedValueMap UserPrefs,
						   UserInfoMap UserInfo,
						   NamedValueMap SearchInfo,
						   int NumberToSkip,
						   int MaxReturn)
		{

			m_SearchString = SearchString;
			m_UserPrefs = UserPrefs;
			m_UserInfo = UserInfo;
			m_SearchInfo = SearchInfo;
			m_NumberToSkip = NumberToSkip;
			m_MaxReturn = MaxReturn;
			m_SearchResult = new RemoteSearchResult();
			// Pre-seeds the result's skip count from the query; for example, a query skipping 20
			// gives a result whose NumberSkipped is already 20.
			m_SearchResult.NumberSkipped = m_NumberToSkip;
		}

		public ISearchResult GetSearchResult()
		{
			return m_SearchResult;
		}

		public string SearchString
		{
			get { return m_SearchString; }
		}

		public NamedValueMap GetUserPrefs()
		{
			return m_UserPrefs;
		}

		public UserInfoMap GetUserInfo()
		{
			return m_UserInfo;
		}

		public NamedValueMap GetSearchInfo()
		{
			return m_SearchInfo;
		}

		public int NumberToSkip
		{
			get { return m_NumberToSkip; }
		}

		public int MaxReturn
		{
			get { return m_MaxReturn; }
		}
		
	} //end SearchQuery
}
