/*
 * Extends IXPFilter with folder query orders only, and is created by
 * IXPDocumentManager.createDocumentFolderFilter.
 */
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.document
{
	public interface IXPDocumentFolderFilter : IXPFilter
	{
		XPDocumentFolderQueryOrder[] getQueryOrders();

		void setQueryOrders(XPDocumentFolderQueryOrder[] queryOrders);

	}
}
