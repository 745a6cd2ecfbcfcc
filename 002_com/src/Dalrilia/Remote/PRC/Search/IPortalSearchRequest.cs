/*
 * Portal search request that adds language, returned fields, folder scope, object types, best
 * bets, paging and ordering to the base request.
 */
namespace Dalrilia.Remote.PRC.Search
{
	public interface IPortalSearchRequest: Dalrilia.Remote.PRC.Search.ISearchRequest
	{
		void SetLanguage(string language, bool limitByLocale);
		void SetFieldsToReturn(Field[] properties);
		/// <summary>
		/// Document and admin folders are scoped separately, each with its own include-subfolders
		/// flag.
		/// </summary>
		void SetDocFoldersToSearch(int[] folders, bool includeSubfolders);
		void SetAdminFoldersToSearch(int[] folders, bool includeSubfolders);
		void SetObjectTypesToSearch(ObjectClass[] classes);
		void SetUseBestBets(bool useBestBets);
		/// <summary>
		/// Paging is set as a first-result index plus a maximum count; ISearchResponse reports both
		/// back.
		/// </summary>
		void SetResultsCount(int firstResult, int maxResults);
		void SetResultsOrderBy(Field field);
		void SetOrderAscending(bool ascending);
		void SetQuery(IFilterClause filterClause);
		void SetQuery(string queryString, IFilterClause filterClause);
	}

}
