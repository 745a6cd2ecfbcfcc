/*
 * Search result list with hit and skip counts and a description-encoding flag.
 */
namespace Dalrilia.Remote.Search
{
	public interface ISearchResult
	{
		ISearchRecord[] GetSearchResultList();
		void SetSearchResultList(ISearchRecord[] records);
		int TotalNumberOfHits {get;set;}
		int NumberSkipped {get;set;}
		bool DescriptionEncoded {get;set;}
	}

}
