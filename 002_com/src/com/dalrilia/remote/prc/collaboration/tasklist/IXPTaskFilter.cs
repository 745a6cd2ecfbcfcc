using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	/// <summary> IXPTaskFilter specifies a set of criteria for querying Tasks by.
	/// All filter properties default to All. 
	/// </summary>
	public interface IXPTaskFilter:IXPFilter
	{
		/// <summary>Gets the completion type of the filter</summary>
		XPTaskCompletionFilterType getCompletionType();
		
		/// <summary> Sets the completion type of the filter</summary>
		void  setCompletionType(XPTaskCompletionFilterType completionType);
		
		
		/// <summary>Gets the assigned-to type of the filter</summary>
		XPTaskAssignedToFilterType getAssignedToType();
		
		/// <summary>Sets the assigned-to type of the filter</summary>
		void  setAssignedToType(XPTaskAssignedToFilterType assignedToType);
		
		
		/// <summary>Gets the ID of the user to assign the filter to</summary>
		int getAssignedUserID();
		
		/// <summary>Sets the ID of the user to assign the filter to</summary>
		void  setAssignedUserID(int assignedUserID);
		
		
		/// <summary>Gets the query orderings</summary>
		XPTaskQueryOrder[] getQueryOrders();
		
		/// <summary>Sets the query orderings</summary>
		void  setQueryOrders(XPTaskQueryOrder[] queryOrders);
	}
}
