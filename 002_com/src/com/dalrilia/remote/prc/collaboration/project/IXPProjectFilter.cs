/*
 * Extends IXPFilter with a project filter type, name search text and query orders, and is created
 * by IXPProjectManager.createProjectFilter.
 */
using System;
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.project
{
	public interface IXPProjectFilter : IXPFilter
	{
		XPProjectFilterType getFilterType();
		void setFilterType(XPProjectFilterType filterType);
		String getNameSearchText();
		void setNameSearchText(String searchText);
		XPProjectQueryOrder[] getQueryOrders() ;
		void setQueryOrders(XPProjectQueryOrder[] queryOrders);
	}
}
