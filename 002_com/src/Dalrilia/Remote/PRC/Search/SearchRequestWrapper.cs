using System;
using System.Web.Services.Protocols;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.remote.prc.search.procedural.xp;

using Result = Dalrilia.Remote.PRC.Search;


namespace Dalrilia.Remote.PRC.Search {
  /// <summary>
  /// This is the main class for building search requests.
  /// <p>To build a search request, create a search request
  /// using the one of the factory methods, then call 
  /// one of the query methods to set the query for the
  /// search request.
  /// <p>
  /// Each of the methods allows you to set various attributes
  /// of the search request, then execute the search.
  /// The same search request can be reused with different queries.<br>
  /// For example, to set and query multiple queries on the same 
  /// search object, follow this path:
  /// <ol>
  /// <li>Create a search request using one of the create factory 
  /// methods<br>
  /// <li>Set a query using one of the query setting methods<br>
  /// <li>Execute the query using the <c>Execute()</c> method<br>
  /// <li>Parse or otherwise consume the search results <br>
  /// <li>To reuse this search request object on a different query, 
  /// call one of the query setting methods again <br>
  /// <li>Reexecute the search query once all parameters are set <br>
  /// <li>Consume the search results <br>
  /// </ol>
  /// </summary>
  internal class SearchRequestWrapper : ISearchRequest {
    /// <summary>
    /// Kept as the base request interface; PortalSearchRequestWrapper stores its own typed copy of
    /// the same object.
    /// </summary>
    private IXPSearchRequest wrappedInterface;
    internal SearchRequestWrapper(IXPSearchRequest wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }

    internal object getUnderlyingObject(){
      return wrappedInterface;      
    }


    /// <summary>
    /// Set the query of this <c>SearchRequest</c> as a query string.
    /// </summary>
    public void SetQuery(string queryString) {
        String queryStringXP = queryString;
        wrappedInterface.setQuery(queryStringXP);
    }
    
    /// <summary>
    /// Set the query of this <c>SearchRequest</c> as a filter clause.
    /// </summary>
    public void SetQuery(IFilterClause filterClause) {
             
       // Only FilterClauseWrapper instances built by the factory are accepted; any other
       // IFilterClause implementation throws InvalidCastException here.
       IXPFilterClause filterClauseXP =
         filterClause == null ? null : (IXPFilterClause)((FilterClauseWrapper)filterClause).getUnderlyingObject();
       // A null clause is passed through to the service as null rather than rejected here.
       wrappedInterface.setQuery(filterClauseXP);
       
    }

    /// <summary>
    /// Set the query of this <c>SearchRequest</c> as both a query 
    /// string and as a query clause. This query string is used as the 
    /// "human-readable" string that the user typed, and the query 
    /// clause is the data structure that was created. 
    /// </summary>
    public void SetQuery(string queryString, 
      IFilterClause filterClause) {
        String queryStringXP = queryString;
        IXPFilterClause filterClauseXP =
          filterClause == null ? null : (IXPFilterClause)((FilterClauseWrapper)filterClause).getUnderlyingObject();
        wrappedInterface.setQuery(queryStringXP, filterClauseXP);
    }
    
    /// <summary>
    /// Execute the search query for this request as defined by all methods 
    /// called on this object and return the search response.
    /// </summary>
    public ISearchResponse Execute() {
      try {
        IXPSearchResponse xpSearchResponse = wrappedInterface.execute();
        ISearchResponse retVal = xpSearchResponse == null ? null : (ISearchResponse)new SearchResponseWrapper(xpSearchResponse);
        return retVal;
      } catch (XPSearchException ex) {
        throw new Result.SearchException(ex.getCode(), ex.GetMessage(), ex.getDetail());
      } catch (XPRemoteException ex) {
        // Errors the portal reported are wrapped in PortalException; any other remote error
        // rethrows its inner exception, which is cast to SoapException.
        if (ex.isPortalException()) throw new PortalException(ex.GetInnerException());
        throw (SoapException)ex.GetInnerException();
      } catch (XPIllegalStateException ex) {
        // Raised when execute is called before the request is in a valid state, for example with
        // no query set.
        throw new System.InvalidOperationException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Overrides the default method to return a rendering of this
    /// search request. The returned String includes a display of all
    /// values set against this search request.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
