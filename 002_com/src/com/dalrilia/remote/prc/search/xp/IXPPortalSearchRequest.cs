/*
 * Extends IXPSearchRequest with portal-specific settings: language, returned fields, document and
 * admin folders with optional subfolders, object classes, best bets, the result window and
 * ordering. The two setQuery overloads that take a filter clause are redeclared from the base
 * interface, and execute is inherited from it.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPPortalSearchRequest : IXPSearchRequest
	{
		void setLanguage(string language,
		                 bool limitByLocale);
		                 
		void setFieldsToReturn(XPField[] properties);
		
		void setDocFoldersToSearch(int[] folders,
		                           bool includeSubfolders);
		                           
		void setAdminFoldersToSearch(int[] folders,
		                             bool includeSubfolders);
		                             
		void setObjectTypesToSearch(com.dalrilia.remote.prc.xp.XPObjectClass[] classes);
		
		void setUseBestBets(bool useBestBets);

		// At the java API user level, firstResult: 1 is the first result, 2 is the second etc. 
		// maxResults has to be > 1.
		void setResultsCount(int firstResult,
		                     int maxResults);
		                     
		void setResultsOrderBy(XPField field);
		
		void setOrderAscending(bool ascending);

		void setQuery(IXPFilterClause filterClause);
		
		void setQuery(System.String queryString,
		              IXPFilterClause filterClause);
	}
}
