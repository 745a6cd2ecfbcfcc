/*
 * Combines a shared XPFilter with two int selectors, discussion type and message status type, each
 * stored as given.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	public class XPDiscussionMessageFilter
	{
		private XPFilter basicFilter;

		/// <summary>
		/// Both selectors default to 0 and are set through parameters named i. No range is
		/// enforced.
		/// </summary>
		private int discussionType;
		private int messageStatusType;

		public XPDiscussionMessageFilter()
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

		public virtual int getDiscussionType()
		{
			return discussionType;
		}

		public virtual void setDiscussionType(int i)
		{
			discussionType = i;
		}

		public virtual int getMessageStatusType()
		{
			return messageStatusType;
		}

		public virtual void setMessageStatusType(int i)
		{
			messageStatusType = i;
		}

	}

}
