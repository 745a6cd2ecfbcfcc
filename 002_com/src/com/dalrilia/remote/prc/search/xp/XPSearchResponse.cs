using System;

namespace com.dalrilia.remote.prc.search.xp
{
	/// <summary> XPSearchResponse is a Value object that wraps the response
	/// from a search query request.
	/// 
	/// The Search Response provides pass-through access to the search results,
	/// and metadata for result paging.
	/// 
	/// This class is only an implementation and should not be confused with
	/// the IXPSearchResponse interface.
	/// 
	/// </summary>
	/// <see cref="IXPSearchResponse">
	/// </see>
	public class XPSearchResponse:IXPSearchResponse
	{
		
		/// <summary> Set the actual result set
		/// 
		/// Note that this result set will not contain all records
		/// (if paging enabled and the request was set to return one page).
		/// 
		/// </summary>
		/// <param name="searchResultSet">the set of search results
		/// </param>
		public virtual void  setResultSet(IXPSearchResultSet searchResultSet)
		{
			// When paging is on, this holds only the current page, not the full result set.
			this.searchResultSet = searchResultSet;
		}
		
		/// <summary> Set the index of the first results that was returned on this page.

		/// 
		/// For example if the search was asked to return pages of 10 and
		/// this was the second page of results (total counts 11-20),
		/// this method would return the value 11 because the first result
		/// of this page was the 11th result of the entire set.
		/// 
		/// </summary>
		/// <param name="firstResultIndex">a value of how many results preceed this page
		/// result set in the entire set.
		/// </param>
		public virtual void  setFirstResultIndex(int firstResultIndex)
		{
			// The index is 1-based for the whole set, so with pages of 10 the second page stores
			// 11.
			this.firstResultIndex = firstResultIndex;
		}
		
		/// <summary> Set the number of actual results returned during this search.
		/// 
		/// When not paging results this value should be equal to the total
		/// count of results.
		/// 
		/// </summary>
		/// <param name="returnedCount">how many results were returned from this search.
		/// </param>
		public virtual void  setReturnedCount(int returnedCount)
		{
			// This counts the records on this page only; when results are not paged it should
			// match the total count.
			this.returnedCount = returnedCount;
		}
		
		/// <summary> Set the total count of records that were found
		/// by this search.
		/// 
		/// </summary>
		/// <param name="totalCount">the total count of results.
		/// </param>
		public virtual void  setTotalCount(int totalCount)
		{
			this.totalCount = totalCount;
		}
		
		/// <summary> Set the warning property if a search was stopped for some reason.

		/// 
		/// </summary>
		/// <param name="warning">an Enum representing the warning code, if the search was stopped.
		/// </param>
		public virtual void  setWarning(XPSearchWarning warning)
		{
			// This is left null when the search completed without a warning.
			this.warning = warning;
		}
		
		/// <summary> Get the actual result set
		/// 
		/// Note that this result set will not contain all records
		/// (if paging enabled and the request was set to return one page).
		/// 
		/// </summary>
		/// <returns> <c>SearchResultSet</c> object representing a set of results
		/// </returns>
		public virtual IXPSearchResultSet getResultSet()
		{
			return searchResultSet;
		}
		
		/// <summary> Get the index of the first results that was returned on this page.

		/// 
		/// For example if the search was asked to return pages of 10 and
		/// this was the second page of results (total counts 11-20),
		/// this method would return the value 11 because the first result
		/// of this page was the 11th result of the entire set.
		/// 
		/// </summary>
		/// <returns> <c>int</c> a value of how many results preceed this page
		/// result set in the entire set.
		/// </returns>
		public virtual int getFirstResultIndex()
		{
			return firstResultIndex;
		}
		
		/// <summary> Get the number of actual results returned during this search.
		/// 
		/// When not paging results this value should be equal to the total
		/// count of results.
		/// 
		/// </summary>
		/// <returns> <c>int</c> how many results were returned from this search.
		/// </returns>
		public virtual int getReturnedCount()
		{
			return returnedCount;
		}
		
		/// <summary> Get the total count of records that were found
		/// by this search.
		/// 
		/// </summary>
		/// <returns> <c>int</c> the total count of results.
		/// </returns>
		public virtual int getTotalCount()
		{
			return totalCount;
		}
		
		/// <summary> Get the warning code if the search was stopped for some reason.

		/// 
		/// This method should be called after 'getReturnedCount'
		/// has resulted in a count less than expected.
		/// 
		/// The SearchWarning Object is an enumeration, and can be compared
		/// directly.
		/// <pre>
		/// if( searchResponse.getReturnedCount() == 0 &amp;&amp;
		/// searchResponse.getWarningCode()==XPSearchWarning.PROCESSING_TIMED_OUT )
		/// {
		/// // search timed out with no results, display error message
		/// return;
		/// }
		/// </pre>
		/// 
		/// </summary>
		/// <returns> <c>SearchWarning</c> the warning code of an incomplete search.
		/// </returns>
		public virtual XPSearchWarning getWarning()
		{
			// Callers should check this when the returned count is lower than expected, for
			// example zero together with PROCESSING_TIMED_OUT. The result is null when no warning
			// was set.
			return warning;
		}
		
		public XPSearchResponse()
		{
		}
		
		/// <summary>
		/// Every field keeps its default (null or 0) until the matching setter runs; the response
		/// object enforces nothing itself.
		/// </summary>
		private IXPSearchResultSet searchResultSet;
		private int firstResultIndex;
		private int returnedCount;
		private int totalCount;
		private XPSearchWarning warning;
	}
}
