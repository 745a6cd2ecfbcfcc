/*
 * Declares creation of portal search requests and of AND or OR filter clauses.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPSearchFactory
	{

		IXPPortalSearchRequest createPortalSearchRequest();
		
		IXPFilterClause createAndFilterClause();

		IXPFilterClause createOrFilterClause();
	}
}
