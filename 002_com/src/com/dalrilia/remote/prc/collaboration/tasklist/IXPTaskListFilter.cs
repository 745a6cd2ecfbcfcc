using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	/// <summary> IXPTaskListFilter specifies a set of criteria for querying task lists by.
	/// All filter properties default to All. 
	/// </summary>
	public interface IXPTaskListFilter:IXPFilter
	{
		/// <summary>Gets the filter completion type</summary>
		XPTaskListCompletionFilterType getCompletionType();
		
		/// <summary> Sets the filter completion type</summary>
		void  setCompletionType(XPTaskListCompletionFilterType filterType);
		
		
		/// <summary>Gets the query orderings</summary>
		XPTaskListQueryOrder[] getQueryOrders();
		
		/// <summary>Sets the query orderings</summary>
		void  setQueryOrders(XPTaskListQueryOrder[] queryOrders);
	}
}
