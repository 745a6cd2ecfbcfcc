/*
 * Collects the settings of a portal search, checks each one as it is set, and runs the search in
 * execute. Doc and admin folders share a single subfolder flag. The folderSet marker makes later
 * folder calls keep the same value for that flag. Best bets and a filter clause exclude each other
 * in either order of calls. Unset arrays are read back as empty arrays for HelperClassConverter.
 * Results default to ascending order, starting at 0, with at most 10 returned.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.remote.prc.xp;
namespace com.dalrilia.remote.prc.search.xp
{

	public class XPPortalSearchRequest : XPSearchRequest, IXPPortalSearchRequest, IXPSearchRequest
    {

		private System.String language;
		private bool limitByLocale;
		private bool ascending = true;
		private int firstResult = 0;
		private int maxResults = 10;
		private XPField[] properties;
		private int[] docFolders;
		private bool subFolders;
		private int[] adminFolders;
		private XPObjectClass[] classes;
		private bool folderSet;
		private bool useBestBets;
		private XPField orderByField;

		public XPPortalSearchRequest(System.String loginToken, IXPSearchProcedures searchProcedures) : base(loginToken, searchProcedures)
		{
		}

		/// <summary>
		/// Throws XPIllegalStateException when the query string is null, empty or only whitespace
		/// and no filter is set. For example, a query of three spaces with no filter throws, while
		/// a filter with no query string is accepted.
		/// </summary>
		public override IXPSearchResponse execute()
		{
			if (queryString == null || XPStringUtility.Trim(queryString).Equals(""))
				if (filterClause == null)
					throw new XPIllegalStateException("Request cannot be executed without setting a query");
			com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest rawRequest = HelperClassConverter.clientXpPortalSearchRequestToProceduralXpPortalSearchRequest(this);
			XPSearchResults rawResponse = searchProcedures.portalSearch(loginToken, rawRequest);
			XPSearchResponse response = HelperClassConverter.proceduralXPSearchResultToClientXPSearchResponse(rawResponse);
			return response;
		}

		/// <summary>
		/// A null language code or one shorter than two characters is rejected. For example, "e"
		/// throws and "en" is accepted.
		/// </summary>
		public virtual void  setLanguage(System.String language, bool limitByLocale)
		{
			if (language == null || language.Length < 2)
				throw new XPIllegalArgumentException("Language code must be at least two characters");
			this.language = language;
			this.limitByLocale = limitByLocale;
		}
		
		internal virtual System.String getLanguage()
		{
			return language;
		}
		
		internal virtual bool isLimitByLocale()
		{
			return limitByLocale;
		}
		
		/// <summary>
		/// Every field is checked before any is stored, so a field that is not retrievable leaves
		/// the previous selection in place. A null array throws when its Length is read.
		/// </summary>
		public virtual void  setFieldsToReturn(XPField[] properties)
		{
			for (int i = 0; i < properties.Length; i++)
			{
				XPField prop = properties[i];
				if (!prop.isRetrievable())
					throw new XPIllegalArgumentException("Field " + prop.getActualName() + "is not retrievable");
			}
			this.properties = properties;
		}
		
		public virtual void  setOrderAscending(bool ascending)
		{
			this.ascending = ascending;
		}
		
		public virtual bool isOrderAscending()
		{
			return ascending;
		}
		
		/// <summary>
		/// When no fields are set this returns an empty XPPortalField array, which is typed as
		/// XPField[] through array covariance.
		/// </summary>
		internal virtual XPField[] getFieldsToReturn()
		{
			if (properties == null)
				return new XPPortalField[0];
			else
				return properties;
		}
		
		/// <summary>
		/// After either folder setter has run, a call with a different includeSubfolders value
		/// throws XPIllegalStateException. For example, setDocFoldersToSearch({5}, true) followed
		/// by setAdminFoldersToSearch({7}, false) throws. Ids of 0 and above are accepted.
		/// </summary>
		public virtual void  setDocFoldersToSearch(int[] folders, bool includeSubfolders)
		{
			if ((folderSet) && (this.subFolders != includeSubfolders))
				throw new XPIllegalStateException();
			for (int i = 0; i < folders.Length; i++)
			{
				int folderId = folders[i];
				if (folderId < 0)
					throw new XPIllegalArgumentException("Folder ID cannot be negative");
			}
			folderSet = true;
			this.docFolders = folders;
			this.subFolders = includeSubfolders;
		}
		
		internal virtual int[] getDocFoldersToSearch()
		{
			if (docFolders == null)
				return new int[0];
			else
				return docFolders;
		}
		
		internal virtual bool isIncludeSubFolders()
		{
			return subFolders;
		}
		
		/// <summary>
		/// This setter checks the same subfolder rule and ids as the doc setter. Here folderSet is
		/// set before the ids are checked, so it stays true even when a negative id makes the call
		/// throw.
		/// </summary>
		public virtual void  setAdminFoldersToSearch(int[] folders, bool includeSubfolders)
		{
			if ((folderSet) && (this.subFolders != includeSubfolders))
				throw new XPIllegalStateException();
			folderSet = true;
			for (int i = 0; i < folders.Length; i++)
			{
				int folderId = folders[i];
				if (folderId < 0)
					throw new XPIllegalArgumentException("Folder ID cannot be negative");
			}
			this.adminFolders = folders;
			this.subFolders = includeSubfolders;
		}
		
		internal virtual int[] getAdminFoldersToSearch()
		{
			if (adminFolders == null)
				return new int[0];
			return adminFolders;
		}
		

		
		/// <summary>
		/// Accepts only users, communities, documents, document folders and user groups, and throws
		/// XPIllegalArgumentException at the first other class. The allowed list is rebuilt on
		/// every call, and membership depends on how XPObjectClass defines equality.
		/// </summary>
		public virtual void  setObjectTypesToSearch(XPObjectClass[] classes)
		{
			XPArrayList l = new XPArrayList();
			l.Add(XPObjectClass.User);
			l.Add(XPObjectClass.Community);
			l.Add(XPObjectClass.Document);
			l.Add(XPObjectClass.DocumentFolder);
			l.Add(XPObjectClass.UserGroup);
			
			for (int i = 0; i < classes.Length; i++)
			{
				XPObjectClass c = classes[i];
				if (!l.Contains(c))
					throw new XPIllegalArgumentException();
			}
			this.classes = classes;
		}

		
		internal virtual XPObjectClass[] getObjectTypesToSearch()
		{
			if (classes == null)
				return new XPObjectClass[0];
			return classes;
		}
		
		/// <summary>
		/// Throws while a filter clause is set. setQuery throws in the other direction, so best
		/// bets and a filter are never set together through these methods.
		/// </summary>
		public virtual void  setUseBestBets(bool useBestBets)
		{
			if (filterClause != null)
				throw new XPIllegalStateException("UseBestBests cannot be used with a filter clause");
			this.useBestBets = useBestBets;
		}
		
		/// <summary>
		/// The check looks only at the best-bets flag, so both overloads throw while best bets is
		/// on, whatever filterClause is passed. The string-only setQuery is not overridden, because
		/// it clears any filter.
		/// </summary>
		public override void  setQuery(IXPFilterClause filterClause)
		{
			if (useBestBets)
				throw new XPIllegalStateException("UseBestBests cannot be used with a filter clause");
			base.setQuery(filterClause);
		}
		
		public override void  setQuery(System.String queryString, IXPFilterClause filterClause)
		{
			if (useBestBets)
				throw new XPIllegalStateException("UseBestBests cannot be used with a filter clause");
			base.setQuery(queryString, filterClause);
		}
		
		internal virtual bool isUseBestBets()
		{
			return useBestBets;
		}
		
		/// <summary>
		/// Both values must be 0 or more. A maxResults of 0 is accepted.
		/// </summary>
		public virtual void  setResultsCount(int firstResult, int maxResults)
		{
			if (firstResult < 0)
				throw new XPIllegalArgumentException("firstResult cannot be negative");
			if (maxResults < 0)
				throw new XPIllegalArgumentException("maxResults cannot be negative");
			this.firstResult = firstResult;
			this.maxResults = maxResults;
		}
		
		internal virtual int getFirstResult()
		{
			return firstResult;
		}
		internal virtual int getMaxResults()
		{
			return maxResults;
		}

		/// <summary>
		/// The field is not validated, and a null field is converted to a null order-by field.
		/// </summary>
		public virtual void  setResultsOrderBy(XPField field)
		{
			orderByField = field;
		}

		internal virtual XPField getResultsOrderBy()
		{
			return orderByField;
		}
	}
}
