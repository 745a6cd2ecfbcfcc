/*
 * Remote search with one basic search method taking the query, user and context.
 */
namespace Dalrilia.Remote.Search
{
	public interface IRemoteSearch
	{
		ISearchResult BasicSearch(ISearchQuery searchQuery, ISearchUser searchUser, ISearchContext searchContext);
	}

}
