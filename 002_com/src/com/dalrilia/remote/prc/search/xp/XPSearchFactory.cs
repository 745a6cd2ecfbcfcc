using System;
using com.dalrilia.remote.prc.xp;

namespace com.dalrilia.remote.prc.search.xp
{
	/// <summary> XPSearchFactory is used to create search objects for the Search PRC.
	/// 
	/// An instance of this Object can be retrieved from the XPRemoteSession
	/// by calling method 'getSearchFactory'.
	/// 
	/// </summary>
	/// <see cref="com.dalrilia.remote.prc.xp.XPRemoteSession">
	/// </see>
	public class XPSearchFactory:IXPSearchFactory
	{
		/// <summary> Create a new Portal Search Request.
		/// 
		/// The search request will be initially blank upon creation.
		/// The caller must populate it with the desired search settings.
		/// 
		/// </summary>
		/// <returns> <c>IXPPortalSearchRequest</c> A blank Portal Search Request.
		/// </returns>
		virtual public IXPPortalSearchRequest createPortalSearchRequest()
		{
			// The token and procedures are read from the session each time a request is created,
			// so every request carries the session's current values.
			System.String loginToken = remoteSession.getLoginToken();
			procedural.xp.IXPSearchProcedures searchProcedures = remoteSession.getSearchProcedures();
			
			// Every new request starts blank, and the caller fills in the search settings before
			// running it.
			IXPPortalSearchRequest request = new XPPortalSearchRequest(loginToken, searchProcedures);
			return request;
		}
		
		/// <summary> Create a new IXPFilterClause where the clauses chained
		/// use the AND operator.
		/// 
		/// See the XPSearchFilter documentation fo an example of usage.
		/// 
		/// </summary>
		/// <returns> <c>IXPFilterClause</c> An empty IXPFilterClause
		/// with clauses joined by the AND operator.
		/// </returns>
		/// <seealso cref="XPFilterClause">
		/// </seealso>
		public virtual IXPFilterClause createAndFilterClause()
		{
			// Building clauses is delegated to XPFilterClause, so this factory holds no state for
			// filters.
			IXPFilterClause clause = XPFilterClause.createAndFilterClause();
			return clause;
		}
		
		/// <summary> Create a new IXPFilterClause where the clauses chained
		/// use the OR operator.
		/// 
		/// See the XPSearchFilter documentation fo an example of usage.
		/// 
		/// </summary>
		/// <returns> <c>IXPFilterClause</c> An empty IXPFilterClause
		/// with clauses joined by the OR operator.
		/// </returns>
		/// <seealso cref="XPFilterClause">
		/// </seealso>
		public virtual IXPFilterClause createOrFilterClause()
		{
			IXPFilterClause clause = XPFilterClause.createOrFilterClause();
			return clause;
		}
		
		/// <summary> Create a new instance of this Object.
		/// 
		/// Arguments are various services provided by
		/// the XPRemoteSession
		/// 
		/// </summary>
		/// <param name="remoteSession">the Remote Session object that contains state
		/// of the session
		/// </param>
		public XPSearchFactory(com.dalrilia.remote.prc.xp.XPRemoteSession remoteSession)
		{
			// The session is kept so that each later request can reach the login token and search
			// procedures.
			this.remoteSession = remoteSession;
		}
		
		private XPRemoteSession remoteSession;
	}
}
