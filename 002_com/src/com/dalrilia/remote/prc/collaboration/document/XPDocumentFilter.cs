/*
 * Holds the settings for a document query: a filter type and a list of sort orders, on top of the
 * base filter's maximum result count and restore-security flag. It converts these to and from the
 * transport filter, which nests the base settings in a separate XPFilter. Instances come only from
 * createNew or fromTransport, because the constructor is private.
 */
using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.document
{
    public class XPDocumentFilter : com.dalrilia.remote.prc.collaboration.query.XPFilter, IXPDocumentFilter
	{
		internal XPDocumentQueryOrder[] queryOrders;
		internal XPDocumentFilterType type = XPDocumentFilterType.ALL;

		/// <summary>
		/// Starts with a single ascending NO_ORDER entry, so queryOrders is non-null before any
		/// setter runs.
		/// </summary>
		private XPDocumentFilter()
		{
			this.queryOrders = new XPDocumentQueryOrder[] 
				{ new XPDocumentQueryOrder(XPDocumentAttribute.NO_ORDER, true) } ;
		}
		
		
		public virtual XPDocumentFilterType getFilterType()
		{
			return type;
		}
		

		public virtual void setFilterType(XPDocumentFilterType filterType)
		{
			XPDocumentVerifier.validCheck(filterType, "filterType");
			type = filterType;
		}

		/// <summary>
		/// Returns the stored array itself, so a caller who changes its elements changes this
		/// filter.
		/// </summary>
		public virtual XPDocumentQueryOrder[] getQueryOrders()
		{
			return queryOrders;
		}


		public virtual void setQueryOrders(XPDocumentQueryOrder[] queryOrders)
		{
			XPDocumentVerifier.validCheck(queryOrders, "queryOrders");
			this.queryOrders = queryOrders;
		}

		/// <summary>
		/// source, its basic filter and that filter's order array must be non-null. Values go
		/// through the public setters, so they get the same validation as caller input.
		/// </summary>
		internal static XPDocumentFilter fromTransport(com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFilter source)
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPFilter basicFilter = source.getBasicFilter();
			XPDocumentFilter os = new XPDocumentFilter();
			os.setFilterType(XPDocumentFilterType.parse(source.getFilterType()));
			os.setMaximumResults(basicFilter.getMaxResultsToReturn());
			os.setQueryOrders(ordersFromTransport(basicFilter.getOrderBy()));
			os.setRestoreSecurity(basicFilter.isRestoreSecurity());
			return os;
		}

		private static XPDocumentQueryOrder[] ordersFromTransport(com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder[] source)
		{
			XPDocumentQueryOrder [] orders = new XPDocumentQueryOrder[source.Length];
			for (int i=0;i<source.Length;i++)
			{
				// The field ID is the attribute's intValue as written by ordersToTransport, so
				// orders survive a round trip.
				XPDocumentAttribute attr = XPDocumentAttribute.parse(source[i].getFieldId());
				bool order = source[i].isAscending();
				orders[i] = new XPDocumentQueryOrder(attr, order);
			}
			return orders;
		}
		
		
		/// <summary>
		/// The filter type travels as an int. Maximum results, restore security and orders go into
		/// the nested XPFilter, matching what fromTransport reads back.
		/// </summary>
		internal virtual com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFilter toTransport()
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFilter os = new com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFilter();
			os.setFilterType(getFilterType().intValue());
			com.dalrilia.remote.prc.collaboration.transport.client.XPFilter filter = new com.dalrilia.remote.prc.collaboration.transport.client.XPFilter();
			filter.setMaxResultsToReturn(getMaximumResults());
			filter.setRestoreSecurity(isRestoreSecurity());
			filter.setOrderBy(ordersToTransport(getQueryOrders()));
			os.setBasicFilter(filter);
			return os;
		}

		public static XPDocumentFilter createNew()
		{
			XPDocumentFilter filter = new XPDocumentFilter();
			// New filters restore security and ask for 0 maximum results. If the base setter
			// rejects 0, the error is reported as an internal inconsistency.
			filter.setRestoreSecurity(true);
			try
			{
				filter.setMaximumResults(0);
			}
			catch (XPIllegalArgumentException e)
			{
				throw XPDocumentConvertor.createInternalException("Cannot create new XPDocumentFilter with 0 max results.");
			}
			return filter;
		}

		private static com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder[] ordersToTransport(XPDocumentQueryOrder[] source)
		{
			// A null array maps to null, while an empty array maps to an empty one.
			if(source == null)
				return null;

			com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder[] orders = new com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder[source.Length];
			for (int i=0;i<source.Length;i++)
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder order = new com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder();
				order.setAscending(source[i].isAscending());
				order.setFieldId(source[i].getAttribute().intValue());
				orders[i] = order;							
			}
			return orders;
		}
	}
}
