using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.openfoundation.util;

using Result = Dalrilia.Remote.PRC.Search;

namespace Dalrilia.Remote.PRC.Search {
  /// <summary>
  /// Represents the response to an executed search request: the result set,
  /// the index of the first result, the returned and total counts and
  /// any warning reported by the search service.
  /// </summary>
  internal class SearchResponseWrapper : ISearchResponse {
    /// <summary>
    /// Every accessor reads directly from the wrapped response, so the values reflect the last
    /// execution.
    /// </summary>
    private IXPSearchResponse wrappedInterface;
    internal SearchResponseWrapper (IXPSearchResponse wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }
    internal object getUnderlyingObject(){
      return wrappedInterface;
    }

    public ISearchResultSet GetResultSet() {
      IXPSearchResultSet xpResultSet = wrappedInterface.getResultSet();
      ISearchResultSet retVal = xpResultSet == null ? null : (ISearchResultSet)new SearchResultSetWrapper(xpResultSet);
      return retVal;
    }
    
    /// <summary>
    /// The index is zero-based, matching the firstResult value passed to SetResultsCount.
    /// </summary>
    public int GetFirstResultIndex() {
      int xpInt = wrappedInterface.getFirstResultIndex();
      int retVal = xpInt;
      return retVal;
    }
      
    public int GetReturnedCount() {
      int xpInt = wrappedInterface.getReturnedCount();
      int retVal = xpInt;
      return retVal;
    }

    /// <summary>
    /// The total count can exceed the returned count when results are paged.
    /// </summary>
    public int GetTotalCount() {
      int xpInt = wrappedInterface.getTotalCount();
      int retVal = xpInt;
      return retVal;  
    }

    public SearchWarning GetWarning() {
      XPSearchWarning xpSearchWarning = wrappedInterface.getWarning();
      // The warning is turned back into a SearchWarning through its code; no warning gives null.
      SearchWarning retVal = xpSearchWarning == null ? null : SearchWarning.Parse(xpSearchWarning.getCode());
      return retVal;
    }
    /// <summary>
    /// Overrides the default method to return a rendering of the
    /// wrapped search response.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
