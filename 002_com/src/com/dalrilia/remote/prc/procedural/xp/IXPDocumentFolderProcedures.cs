/*
 * Declares token-authenticated folder lookups that return XPQueryResult: the root folder, one
 * folder by integer ID or by path string, and a sorted, paged and filtered list of subfolders.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPDocumentFolderProcedures
	{
		string 			GetVersionInfo();
		
		XPQueryResult 	GetRootFolder(		string 	strLoginToken);
		
		XPQueryResult 	GetFolder(		string 	strLoginToken,
						int 	nFolderID);
		
		XPQueryResult 	GetFolder(		string 	strLoginToken,
						string	strFolderPath);
		
		XPQueryResult 	GetSubFolders(	string 	strLoginToken,
						int 	nFolderID,
						int 	nOrderBy,
						int		nSkipRows,
						int 	nMaxRows,
						XPQueryFilter[] arrQueryFilters);
	}
}
