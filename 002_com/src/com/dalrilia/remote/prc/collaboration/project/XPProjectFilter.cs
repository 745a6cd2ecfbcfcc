/*
 * Collects project search settings (filter type, optional name text and sort orders) on top of the
 * XPFilter base. XPProjectManager.queryProjects reads these values, together with the base class's
 * maximum results and restore-security flag, to build the transport filter.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.project
{
	public class XPProjectFilter : XPFilter, IXPProjectFilter 
	{
		private String nameSearchText;
		/// <summary>
		/// Defaults to PROJECTS, and the setter refuses null, so it is never null.
		/// </summary>
		private XPProjectFilterType xpProcectFilterType = XPProjectFilterType.PROJECTS;
		private XPProjectQueryOrder[] xpProjectQueryOrders;
		
		public XPProjectFilter()
		{
		}
		
		public virtual XPProjectFilterType getFilterType()  
		{
			return xpProcectFilterType;
		}
		
		public virtual void setFilterType(XPProjectFilterType filterType) 
		{
			if (filterType == null)
				throw new XPNullPointerException("Project Filter Type cannot be null.");
			xpProcectFilterType = filterType;
		}
		
		public virtual String getNameSearchText()  
		{
			return nameSearchText;
		}
		
		/// <summary>
		/// Null is allowed and passed to the server as it is.
		/// </summary>
		public virtual void setNameSearchText(String searchText) 
		{
			this.nameSearchText = searchText;
		}
		
		public virtual XPProjectQueryOrder[] getQueryOrders()
		{
			// Lazily defaults to a single ascending order on NAME. Because the setter rejects null
			// and empty arrays, the getter never returns either.
			if(xpProjectQueryOrders == null)
			{
				xpProjectQueryOrders = new XPProjectQueryOrder[1];
				xpProjectQueryOrders[0] = 
					new XPProjectQueryOrder(XPProjectAttribute.NAME, true);
			}
			return xpProjectQueryOrders;
		}
		
		public virtual void setQueryOrders(XPProjectQueryOrder[] queryOrders) 
		{
			if (queryOrders == null)
				throw new XPNullPointerException("Project Query Orders cannot be null.");
			if (queryOrders.Length == 0)
				throw new XPIllegalArgumentException("Project Query Orders " 
					+ "cannot be a 0-length array.");
			xpProjectQueryOrders = queryOrders;
		}
	}
}
