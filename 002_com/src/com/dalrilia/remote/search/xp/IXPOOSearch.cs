/*
 * Declares a basic search that combines a query object, a user object and a context object.
 */
using om = com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.search.xp
{
	public interface IXPOOSearch
	{
		IXPSearchResult BasicSearch(IXPSearchQuery searchQuery,IXPSearchUser searchUser,IXPSearchContext searchContext);
	}
}
