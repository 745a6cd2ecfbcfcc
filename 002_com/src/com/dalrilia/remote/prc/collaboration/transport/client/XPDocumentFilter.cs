/*
 * Pairs one XPFilter with an int filter type. Both are stored as given, with no checks.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	public class XPDocumentFilter
	{
		private XPFilter basicFilter;

		/// <summary>
		/// Holds the int default of 0 until setFilterType runs. No values are defined in this
		/// class.
		/// </summary>
		private int filterType;

		public XPDocumentFilter()
		{
		}

		public virtual XPFilter getBasicFilter()
		{
			return basicFilter;
		}

		public virtual void setBasicFilter(XPFilter basicFilter)
		{
			this.basicFilter = basicFilter;
		}

		public virtual int getFilterType()
		{
			return filterType;
		}

		public virtual void setFilterType(int filterType)
		{
			this.filterType = filterType;
		}
	}

}
