/*
 * Holds the settings for task-list queries: a completion filter that starts at ALL and a sort
 * order that starts as a single NAME order. Both setters reject null, and the order setter also
 * rejects an empty array, so the getters never return null or an empty order list.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	public class XPTaskListFilter : XPFilter, IXPTaskListFilter, IXPFilter
	{
		private XPTaskListCompletionFilterType taskListCompletionFilterType = XPTaskListCompletionFilterType.ALL;
		private XPTaskListQueryOrder[] queryOrders = {new XPTaskListQueryOrder(XPTaskListAttribute.NAME, true)};

		public XPTaskListFilter()
		{
		}

		public virtual XPTaskListCompletionFilterType getCompletionType()
		{
			return taskListCompletionFilterType;
		}

		public virtual void setCompletionType(XPTaskListCompletionFilterType filterType)
		{
			if (filterType == null)
				throw new XPNullPointerException("Task List Completion Filter Type cannot be null.");
			this.taskListCompletionFilterType = filterType;
		}

		public virtual XPTaskListQueryOrder[] getQueryOrders()
		{
			return queryOrders;
		}

		/// <summary>
		/// The caller's array is kept as given and returned by getQueryOrders.
		/// </summary>
		public virtual void setQueryOrders(XPTaskListQueryOrder[] queryOrders)
		{
			if (queryOrders == null)
				throw new XPNullPointerException("Task List Query Orders cannot be null.");
			if (queryOrders.Length == 0)
				throw new XPIllegalArgumentException("Task List Query Orders cannot be of 0 length.");
			this.queryOrders = queryOrders;
		}
	}
}
