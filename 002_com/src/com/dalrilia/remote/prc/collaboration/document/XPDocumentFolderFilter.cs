using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.openfoundation.util;

using TransportDocumentFolderFilter = com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolderFilter;
using TransportFilter = com.dalrilia.remote.prc.collaboration.transport.client.XPFilter;
using TransportQueryOrder = com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder;

namespace com.dalrilia.remote.prc.collaboration.document
{
	/// <summary>
	/// Implementation of IXPDocumentFolderFilter.
	/// </summary>
	public class XPDocumentFolderFilter : XPFilter, IXPDocumentFolderFilter
	{
		/// <summary>
		/// The query orders.
		/// </summary>
		internal XPDocumentFolderQueryOrder[] queryOrders;

		/// <summary>
		/// Instantiates a new document folder filter.
		/// </summary>
		private XPDocumentFolderFilter()
			: base()
		{
			// The default is a single ascending entry on NO_ORDER, so the array is never empty and
			// passes the non-empty check in setQueryOrders.
			queryOrders = new XPDocumentFolderQueryOrder[] { new XPDocumentFolderQueryOrder(XPDocumentFolderAttribute.NO_ORDER, true) };
		}

		/// <summary>
		/// Returns the query orders.
		/// </summary>
		public virtual XPDocumentFolderQueryOrder[] getQueryOrders()
		{
			return this.queryOrders;
		}

		/// <summary>
		/// Sets the query orders.
		/// </summary>
		/// <param name="queryOrders">The query orders.</param>
		public virtual void setQueryOrders(XPDocumentFolderQueryOrder[] queryOrders)
		{
			// A null or empty array, or a null element, is rejected. An empty order list therefore
			// can never be stored.
			XPDocumentVerifier.validCheck(queryOrders, "queryOrders");
			this.queryOrders = queryOrders;
		}

		/// <summary>
		/// Converts a Java object into a .Net object.
		/// </summary>
		/// <param name="source">The source.</param>
		internal static XPDocumentFolderFilter fromTransport(TransportDocumentFolderFilter source)
		{
			// Only the basic filter part is read. A null basic filter or order array from the
			// server throws when it is used.
			TransportFilter basicSource = source.getBasicFilter();
			XPDocumentFolderFilter result = new XPDocumentFolderFilter();
			result.setMaximumResults(basicSource.getMaxResultsToReturn());
			// Going through setQueryOrders means an empty order array from the server throws an
			// argument exception.
			result.setQueryOrders(ordersFromTransport(basicSource.getOrderBy()));
			result.setRestoreSecurity(basicSource.isRestoreSecurity());
			return result;
		}

		/// <summary>
		/// Converts a .Net object into a Java object.
		/// </summary>
		internal virtual TransportDocumentFolderFilter toTransport()
		{
			TransportDocumentFolderFilter rc = new TransportDocumentFolderFilter();
			TransportFilter filter = new TransportFilter();
			filter.setMaxResultsToReturn(getMaximumResults());
			filter.setRestoreSecurity(isRestoreSecurity());
			filter.setOrderBy(ordersToTransport(getQueryOrders()));
			rc.setBasicFilter(filter);
			return rc;
		}

		/// <summary>
		/// Translate a .NET query order to a Java query query order.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>The transport object description.</returns>
		private static TransportQueryOrder[] ordersToTransport(XPDocumentFolderQueryOrder[] source)
		{
			// Null gives null here, whereas ordersFromTransport dereferences its input without a
			// check.
			if (source == null)
			{
				return null;
			}
			TransportQueryOrder[] dest = new TransportQueryOrder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				TransportQueryOrder order = new TransportQueryOrder();
				order.setAscending(source[i].isAscending());
				// Each attribute is sent by its integer field ID. ordersFromTransport reverses
				// this with XPDocumentFolderAttribute.parse.
				order.setFieldId(source[i].getAttribute().intValue());
				dest[i] = order;
			}
			return dest;
		}

		/// <summary>
		/// Instantiates a new document folder filter.
		/// </summary>
		public static XPDocumentFolderFilter createNew()
		{
			XPDocumentFolderFilter filter = new XPDocumentFolderFilter();
			// New filters restore security by default.
			filter.setRestoreSecurity(true);
			try
			{
				// A maximum result count of 0 is the default. Rejecting it would be an internal
				// error, not a caller error.
				filter.setMaximumResults(0);
			}
			catch (XPIllegalArgumentException)
			{
				throw XPDocumentConvertor.createInternalException("Cannot create new XPDocumentFolderFilter with 0 max results.");
			}
			return filter;
		}

		/// <summary>
		/// Converts a Java object into a .NET object.
		/// </summary>
		/// <param name="source">The transport object source.</param>
		/// <returns>The .NET object.</returns>
		private static XPDocumentFolderQueryOrder[] ordersFromTransport(TransportQueryOrder[] source)
		{
			XPDocumentFolderQueryOrder[] dest = new XPDocumentFolderQueryOrder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				XPDocumentFolderAttribute att = XPDocumentFolderAttribute.parse(source[i].getFieldId());
				bool asc = source[i].isAscending();
				dest[i] = new XPDocumentFolderQueryOrder(att, asc);
			}
			return dest;
		}
	}
}
