/*
 * Declares a search request set from a query string, a filter clause or both. Its execute method
 * returns an IXPSearchResponse.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPSearchRequest
	{

		void setQuery(System.String queryString);

		void setQuery(IXPFilterClause filterClause);

		void setQuery(System.String queryString,
		              IXPFilterClause filterClause);

		IXPSearchResponse execute();

	}
}
