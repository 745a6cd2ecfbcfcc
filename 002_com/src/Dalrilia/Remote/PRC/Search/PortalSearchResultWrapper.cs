/*
 * Adapts a portal search result from the underlying search layer to IPortalSearchResult, adding
 * portal getters to the generic field access that SearchResultWrapper supplies. Each getter
 * forwards one call to the wrapped result: strings and ints pass through unchanged, while the two
 * dates go through XP2NativeConverter.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.search.xp;

using Result = Dalrilia.Remote.PRC.Search;

namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// Represents a specific portal document and its properties, such as
	/// name, excerpt, URL, dates, object and class IDs, rank and icon URL.
	/// </summary>

	internal class PortalSearchResultWrapper : SearchResultWrapper, IPortalSearchResult {
    /// <summary>
    /// Holds the same object passed to the base constructor, kept here with its portal type so the
    /// getters below need no cast.
    /// </summary>
    private IXPPortalSearchResult wrappedInterface;
    internal PortalSearchResultWrapper (IXPPortalSearchResult wrappedInterface) : base(wrappedInterface) {
      this.wrappedInterface = wrappedInterface;
    }
    /// <summary>
    /// Hides rather than overrides the base method, so a call through a SearchResultWrapper
    /// reference runs the base version; both return the same wrapped object.
    /// </summary>
    internal new object getUnderlyingObject() {
      return wrappedInterface;
    }
    public String GetName() {
      String xpStr = wrappedInterface.getName();
      String retVal = xpStr;
      return retVal;
    }

    public String GetExcerpt() {
      String xpStr = wrappedInterface.getExcerpt();
      String retVal = xpStr;
      return retVal;
    }

    public String GetURL() {
      String xpStr = wrappedInterface.getURL();
      String retVal = xpStr;
      return retVal;
    }

    /// <summary>
    /// Returned as Object, just as the converter yields it, unlike
    /// SearchResultWrapper.GetFieldAsDate, which casts the converted value to DateTime.
    /// </summary>
    public Object GetCreated() {
      XPDateTime xpDate = wrappedInterface.getCreated();
      Object retVal = XP2NativeConverter.Convert(xpDate);
      return retVal;
    }

    public Object GetLastModified() {
      XPDateTime xpDate = wrappedInterface.getLastModified();
      Object retVal = XP2NativeConverter.Convert(xpDate);
      return retVal;
    }

    public int GetObjectID() {
      int xpInt = wrappedInterface.getObjectID();
      int retVal = xpInt;
      return retVal;
    }

    public int GetClassID() {
      int xpInt = wrappedInterface.getClassID();
      int retVal = xpInt;
      return retVal;
    }

    public int GetRank() {
      int xpInt = wrappedInterface.getRank();
      int retVal = xpInt;
      return retVal;
    }

    public String GetIconURL() {
      String xpStr = wrappedInterface.getIconURL();
      String retVal = xpStr;
      return retVal;
    }
    /// <summary>
    /// Overrides the default method to return a rendering of the
    /// wrapped search result.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
