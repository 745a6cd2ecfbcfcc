/*
 * Search response carrying paging counts, the result set and a warning.
 */
namespace Dalrilia.Remote.PRC.Search
{
	public interface ISearchResponse
	{
		int GetFirstResultIndex();
		int GetReturnedCount();
		/// <summary>
		/// The total count can exceed the returned count; the first index and returned count locate
		/// this page within the total.
		/// </summary>
		int GetTotalCount();
		Dalrilia.Remote.PRC.Search.ISearchResultSet GetResultSet();
		Dalrilia.Remote.PRC.Search.SearchWarning GetWarning();
	}

}
