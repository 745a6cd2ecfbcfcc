using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.search.xp
{
	/// <summary> XPSearchResultSet is a value object that represents the result
	/// of a search query.
	/// 
	/// It contains the actual results of the search as well as convenience
	/// methods to retrieve them.
	/// </summary>
	public class XPSearchResultSet:IXPSearchResultSet
	{
		/// <summary> Gets an an Enumeration of the actual search results

		/// 
		/// </summary>
		/// <returns> <c>XPEnumeration</c> an enumeration if objects
		/// implementing the 'IXPSearchResult' object.
		/// </returns>
		public virtual IXPEnumerator getResults()
		{
			// This fails with a null dereference if setResults was never called.
			return searchResults.GetEnumerator();
		}
		
		/// <summary> Sets the actual search results.
		/// 
		/// </summary>
		/// <param name="searchResults">a Vector of search results
		/// </param>
		public virtual void  setResults(XPArrayList searchResults)
		{
			this.searchResults = searchResults;
		}
		
		public XPSearchResultSet()
		{
		}
		
		/// <summary>
		/// The list is kept by reference rather than copied, so later changes to it show up in
		/// getResults.
		/// </summary>
		private XPArrayList searchResults;
	}
}
