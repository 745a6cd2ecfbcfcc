/*
 * Declares a response made of a result set, the first index, the returned and total counts, and a
 * warning.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPSearchResponse
	{
		
		IXPSearchResultSet getResultSet();
		
		int getFirstResultIndex();
		
		int getReturnedCount();
		
		int getTotalCount();
		
		XPSearchWarning getWarning();
	}
}
