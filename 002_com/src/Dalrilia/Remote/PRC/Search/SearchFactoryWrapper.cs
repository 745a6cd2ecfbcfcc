using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.search.xp;

using Result = Dalrilia.Remote.PRC.Search;

namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// Factory class to create new objects of other types of the PRC Search tool.
	/// </summary>

	internal class SearchFactoryWrapper : ISearchFactory {
    /// <summary>
    /// Each Create method returns null when the underlying factory returns null, and otherwise
    /// wraps the result.
    /// </summary>
    private IXPSearchFactory wrappedInterface;
    internal SearchFactoryWrapper (IXPSearchFactory wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }
    internal Object getUnderlyingObject(){
      return wrappedInterface;
    }


    /// <summary>
    /// The request is wrapped as a portal request, so callers can cast to IPortalSearchRequest.
    /// </summary>
    public IPortalSearchRequest CreatePortalSearchRequest() {
      IXPPortalSearchRequest psr = wrappedInterface.createPortalSearchRequest();
      IPortalSearchRequest retVal = psr == null ? null : new PortalSearchRequestWrapper(psr);
      return retVal;
    }
        
    public IFilterClause CreateAndFilterClause() {
      IXPFilterClause cl = wrappedInterface.createAndFilterClause();
      IFilterClause retVal = cl == null ? null : new FilterClauseWrapper(cl);
      return retVal;
    }
    public IFilterClause CreateOrFilterClause() {
      IXPFilterClause cl = wrappedInterface.createOrFilterClause();
      IFilterClause retVal = cl == null ? null : new FilterClauseWrapper(cl);
      return retVal;
    }
    /// <summary>
    /// Overrides the default method to return a rendering of the
    /// wrapped factory.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
