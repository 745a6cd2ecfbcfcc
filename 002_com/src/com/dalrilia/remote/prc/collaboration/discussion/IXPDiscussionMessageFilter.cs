/*
 * Extends the shared IXPFilter with a message status type, a moderator type and a list of query
 * orders. Instances come from IXPDiscussionManager.createDiscussionMessageFilter.
 */
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	public interface IXPDiscussionMessageFilter : IXPFilter
	{
		XPDiscussionMessageStatusFilterType getMessageStatusType();
		void setMessageStatusType(XPDiscussionMessageStatusFilterType messageStatus);
		XPDiscussionMessageModeratorFilterType getModeratorType();
		void setModeratorType(XPDiscussionMessageModeratorFilterType moderatorType);
		XPDiscussionMessageQueryOrder[] getQueryOrders();
		void setQueryOrders(XPDiscussionMessageQueryOrder[] queryOrders);
	}
}
