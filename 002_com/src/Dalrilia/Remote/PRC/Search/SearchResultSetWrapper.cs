using System.Collections;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;

using Result = Dalrilia.Remote.PRC.Search;

namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// Represents the set of results returned by a search; each result
	/// is provided as a portal search result.
	/// </summary>
	internal class SearchResultSetWrapper : ISearchResultSet {
    private IXPSearchResultSet wrappedInterface;
    internal SearchResultSetWrapper (IXPSearchResultSet wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }
    internal object getUnderlyingObject(){
      return wrappedInterface;
    }

    /// <summary>
    /// Each result is wrapped as a portal result, so callers can cast the items to
    /// IPortalSearchResult.
    /// </summary>
    public IEnumerator GetResults(){
      IXPEnumerator cacheEnum = wrappedInterface.getResults();
      XPArrayList newCache = new XPArrayList();
      // A result that is not a portal search result throws InvalidCastException here, before the
      // enumerator is returned.
      while (cacheEnum.MoveNext()) {
        IXPPortalSearchResult portalSearchResult = (IXPPortalSearchResult)cacheEnum.GetCurrent();
        PortalSearchResultWrapper newObject = new PortalSearchResultWrapper(portalSearchResult);
        newCache.Add(newObject);
      }
      IXPEnumerator newEnum = newCache.GetEnumerator();
      IEnumerator retVal = new XPEnumeratorWrapper(newEnum);
      return retVal;
    }
    /// <summary>
    /// Overrides the default method to return a rendering of the
    /// wrapped result set.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
