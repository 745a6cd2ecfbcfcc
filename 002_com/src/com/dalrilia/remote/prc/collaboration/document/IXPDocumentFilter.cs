/*
 * Extends IXPFilter with a document filter type and query orders, and is created by
 * IXPDocumentManager.createDocumentFilter.
 */
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.document
{
	public interface IXPDocumentFilter : IXPFilter
	{
		XPDocumentFilterType getFilterType();
		void setFilterType(XPDocumentFilterType filterType);
		XPDocumentQueryOrder[] getQueryOrders();
		void setQueryOrders(XPDocumentQueryOrder[] queryOrders);
	}
}
