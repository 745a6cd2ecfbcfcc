/*
 * Wraps one XPFilter as its basic filter. The field stays null until setBasicFilter is called.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	public class XPDiscussionFilter
	{
		private XPFilter basicFilter;

		public XPDiscussionFilter()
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
	}

}
