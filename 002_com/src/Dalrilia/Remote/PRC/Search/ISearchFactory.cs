/*
 * Creates portal search requests and And or Or filter clauses.
 */
namespace Dalrilia.Remote.PRC.Search
{
	public interface ISearchFactory
	{
		IPortalSearchRequest CreatePortalSearchRequest();
		IFilterClause CreateAndFilterClause();
		IFilterClause CreateOrFilterClause();
	}

}
