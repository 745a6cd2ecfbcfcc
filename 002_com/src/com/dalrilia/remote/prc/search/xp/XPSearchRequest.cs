/*
 * Holds the login token, the search service, and the query, which can be a string, a filter
 * clause, or both. Each setQuery overload decides whether the part it does not take is cleared.
 * The base execute returns null, so subclasses supply the actual search.
 */
using System;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.search.xp;
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPSearchRequest : IXPSearchRequest
    {
		protected System.String loginToken;
		protected IXPSearchProcedures searchProcedures;
		protected System.String queryString;
		protected IXPFilterClause filterClause;
		protected XPSearchRequest(System.String loginToken, IXPSearchProcedures searchProcedures)
		{
			this.loginToken = loginToken;
			this.searchProcedures = searchProcedures;
		}
		
		/// <summary>
		/// Setting only a string clears any filter clause.
		/// </summary>
		public virtual void  setQuery(System.String queryString)
		{
			this.queryString = queryString;
			filterClause = null;
		}
		
		/// <summary>
		/// Setting only a filter clears any query string.
		/// </summary>
		public virtual void  setQuery(IXPFilterClause filterClause)
		{
			this.filterClause = filterClause;
			this.queryString = null;
		}
		
		/// <summary>
		/// Sets both parts as given, so either one may be null.
		/// </summary>
		public virtual void  setQuery(System.String queryString, IXPFilterClause filterClause)
		{
			this.queryString = queryString;
			this.filterClause = filterClause;
		}
		
		internal virtual System.String getQueryString()
		{
			return queryString;
		}
		
		internal virtual IXPFilterClause getFilterClause()
		{
			return filterClause;
		}

		public virtual IXPSearchResponse execute()
		{
			return null;
		}
    }
}
