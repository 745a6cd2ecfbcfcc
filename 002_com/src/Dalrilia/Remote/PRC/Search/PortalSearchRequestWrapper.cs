using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.procedural.xp;

using XPField = com.dalrilia.remote.prc.search.xp.XPField;
using Result = Dalrilia.Remote.PRC.Search;

namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// The search request class specifically for building search
	/// requests focused on portal information, that is, a request that 
	/// is executed on a portal.
	/// <p>
	/// Use this object to set properties of the search
	/// request besides just a query string.
	/// </summary>
	internal class PortalSearchRequestWrapper : SearchRequestWrapper,IPortalSearchRequest {
    /// <summary>
    /// This field shadows the base field with the portal-typed interface; both refer to the same
    /// object.
    /// </summary>
    private IXPPortalSearchRequest wrappedInterface;
    internal PortalSearchRequestWrapper(IXPPortalSearchRequest wrappedInterface)
      : base(wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }
    /// <summary>
    /// 'new' hides the base method, so which object is returned depends on the static type used in
    /// the call.
    /// </summary>
    internal new object getUnderlyingObject(){
      return wrappedInterface;
    }

    /// <summary>
    /// Specify a particular language and whether or not the search service should
    ///  limit returned search results to the specified language or not.
    /// This language will be used to return best bets that are localized, 
    ///    but <code>SetUseBestBets(true)</code> is required to return the localized
    ///        best bet.
    /// </summary>
    /// <param name="language">The locale code of the language to use</param>
    /// <param name="limitByLocale">true to limit results by the locale, false 
    /// otherwise</param>
    public void SetLanguage(String language, Boolean limitByLocale) {
      try {
        String xpStr = language;
        Boolean xpboolean = limitByLocale;
        wrappedInterface.setLanguage(xpStr,xpboolean);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Specify the properties to return in the results query. Supply the
    /// array of <c>Fields</c> you would like returned. This
    /// array must contain at least one <c>Field</c>.
    /// </summary>
    /// <param name="properties">An array of Fields to return</param>
    public void SetFieldsToReturn(Result.Field[] properties) {
      // A null array throws NullReferenceException here rather than ArgumentException.
      try {
        XPField[] xpFields = new XPField[properties.Length];
        for (int i = 0; i < properties.Length; i++) {
          // A null element throws NullReferenceException; the service itself enforces at least one
          // field.
          XPField xpField = properties[i].getUnderlyingObject();
          xpFields[i] = xpField;
        }
        wrappedInterface.setFieldsToReturn(xpFields);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Specify the document folders to search. If <c>null</c> is 
    /// passed in for the folders, or the array is of 0 length, an
    /// <c>ArgumentException</c> will occur.<br>
    /// If one part of the array contains an error, the entire 
    /// method fails to work.
    /// </summary>
    /// <param name="folders">An array of object_ids</param>
    /// <param name="includeSubfolders">true to also search subfolders</param>
    public void SetDocFoldersToSearch(int[] folders, Boolean includeSubfolders) {
      try {
        int[] xpInts = folders;
        Boolean xpBoolean = includeSubfolders;
        wrappedInterface.setDocFoldersToSearch(xpInts, xpBoolean); 
      } catch (XPIllegalStateException ex) {
        throw new System.InvalidOperationException(ex.GetMessage());
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Specify the administrative folders to search. If <c>null</c> is 
    /// passed in for the folders, or the array is of 0 length, an
    /// <c>ArgumentException</c> will occur.<br>
    /// If one part of the array contains an error, the entire 
    /// method fails to work.
    /// </summary>
    /// <param name="folders">An array of object_ids</param>
    /// <param name="includeSubfolders">true to also search subfolders</param>
    public void SetAdminFoldersToSearch(int[] folders, Boolean includeSubfolders) {
      try {
        int[] xpInts = folders;
        Boolean xpBoolean = includeSubfolders;
        wrappedInterface.setAdminFoldersToSearch(xpInts,xpBoolean); 
      } catch (XPIllegalStateException ex) {
        throw new System.InvalidOperationException(ex.GetMessage());
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Specify the object types for the search service to search.<br>
    /// If one item in the array is not valid, none of the 
    /// ObjectClasses will be added, so it is imperative to
    /// ensure that the <c>ObjectClass</c> used is correct.
    /// </summary>
    /// <param name="classes">An array of <c>ObjectClass</c></param>
    public void SetObjectTypesToSearch(PRC.ObjectClass[] classes) {
      try {
        // Each enum value is converted through its integer, so an ObjectClass value with no
        // underlying match throws before anything is set.
        XPObjectClass[] xpClasses = new XPObjectClass[classes.Length];
        for(int i = 0; i < classes.Length; i ++) {
          XPObjectClass xpClassType = XPObjectClass.parse((int)classes[i]);
          xpClasses[i] = xpClassType;
        }
        // Nothing is set until every element has been converted, so one invalid class leaves no
        // types added.
        wrappedInterface.setObjectTypesToSearch(xpClasses);
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// If the results contain best bets, set this to true to return 
    /// the best bets as part of the search results. If false, do 
    /// not return best bets.<br>
    /// </summary>
    /// <param name="useBestBets">true to include best bets in results, 
    /// false otherwise.</param>
    public void SetUseBestBets(Boolean useBestBets) {
      try {
        Boolean xpBoolean = useBestBets;
        wrappedInterface.setUseBestBets(xpBoolean);
      } catch (XPIllegalStateException ex) {
        throw new System.InvalidOperationException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Specify the results to return from the search service. The
    /// first result is an int representing a 0 indexed value of the ranking
    /// in relevance. If this value is 5 for instance, the first
    /// fetched result will be the 5th most relevant in the 
    /// results set.<br>
    /// The second int value is the number of sequential results
    /// to return starting with the first result.<br>
    /// The first int value must be greater than -1, and the 
    /// second value must be greater than 0.
    /// </summary>
    /// <param name="firstResult">The starting result to return</param>
    /// <param name="maxResults">The number of sequential results to 
    /// return</param>
    public void SetResultsCount(int firstResult, int maxResults) {
      try {
        int xpInt = firstResult;
        int xpInt1 = maxResults;
        wrappedInterface.setResultsCount(xpInt,xpInt1);
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    
    /// <summary>
    /// Specify the way to sort the response.  Supply the field
    /// on which to sort.
    /// </summary>
    /// <param name="field">The field on which to sort</param>
    public void SetResultsOrderBy(Result.Field field) {
      // A null field throws NullReferenceException rather than ArgumentException.
      try {
        XPField xpField = field.getUnderlyingObject();
        wrappedInterface.setResultsOrderBy(xpField);
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    
    /// <summary>
    /// Specify the order of the response: true for ascending,
    /// false for descending.
    /// </summary>
    /// <param name="ascending">true to sort in ascending order</param>
    public void SetOrderAscending(Boolean ascending) {
      // This is the one setter that translates no exceptions.
      Boolean xpBoolean = ascending;
      wrappedInterface.setOrderAscending(xpBoolean);      
    }

    /// <summary>
    /// Set the query with a FilterClause object. <br>
    /// If a query string is set, this method will override any 
    /// contents of the query.
    /// </summary>
    ///
    /// <param name="filterClause">The filter clause to set 
    /// as the query</param>
    public void SetQuery(IFilterClause filterClause) {
      try {
        IXPFilterClause filterClauseXP =
          filterClause == null ? null : (IXPFilterClause)((FilterClauseWrapper)filterClause).getUnderlyingObject();
        wrappedInterface.setQuery(filterClauseXP);
      } catch (XPIllegalStateException ex) {
        throw new System.InvalidOperationException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Set the query as both a String and a <c>FilterClause</c>.<br>
    /// This is a combination of both types of queries allowable.
    /// </summary>
    /// <param name="queryString">The manual query string to set</param>
    /// <param name="filterClause">The filter clause to 
    /// set as the query</param>
    public void SetQuery(string queryString, IFilterClause filterClause) { 
      try {
        String queryStringXP = queryString;
        IXPFilterClause filterClauseXP =
          filterClause == null ? null : (IXPFilterClause)((FilterClauseWrapper)filterClause).getUnderlyingObject();
        wrappedInterface.setQuery(queryStringXP, filterClauseXP);
      } catch (XPIllegalStateException ex) {
        throw new System.InvalidOperationException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Overrides the default method to return a rendering of this
    /// search request.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
