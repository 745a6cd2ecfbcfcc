/*
 * Base search request: set a query as a string, a filter clause or both, then Execute to get a
 * response.
 */
namespace Dalrilia.Remote.PRC.Search
{
	public interface ISearchRequest
	{
		Dalrilia.Remote.PRC.Search.ISearchResponse Execute();
		void SetQuery(string queryString);
		void SetQuery(Dalrilia.Remote.PRC.Search.IFilterClause filterClause);
		void SetQuery(string queryString, Dalrilia.Remote.PRC.Search.IFilterClause filterClause);
	}

}
