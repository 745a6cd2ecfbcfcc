/*
 * Holds the client-side options for a discussion message query: status and moderator filter types,
 * both ALL by default, and sort orders, which default to one ascending PROJECT_NAME order. The
 * manager reads these through the getters and copies them into a procedural filter.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.query;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	 public class XPDiscussionMessageFilter : XPFilter, IXPDiscussionMessageFilter, IXPFilter
	 {
		  private XPDiscussionMessageStatusFilterType xpDiscussionMessageStatusFilterType = XPDiscussionMessageStatusFilterType.ALL;
		  private XPDiscussionMessageModeratorFilterType xpDiscussionMessageModeratorFilterType = XPDiscussionMessageModeratorFilterType.ALL;
		  /// <summary>
		  /// This default gives every query one sort order even if setQueryOrders is never called.
		  /// </summary>
		  private XPDiscussionMessageQueryOrder[] xpDiscussionMessageQueryOrders = new XPDiscussionMessageQueryOrder[] {new XPDiscussionMessageQueryOrder(XPDiscussionMessageAttribute.PROJECT_NAME, true)};

		  public XPDiscussionMessageFilter()
		  {
		  }
		  #region IXPDiscussionMessageFilter Members

		  public virtual XPDiscussionMessageStatusFilterType getMessageStatusType()
		  {
				return this.xpDiscussionMessageStatusFilterType;
		  }

		  public virtual void setMessageStatusType(XPDiscussionMessageStatusFilterType messageStatus)
		  {
				if (messageStatus == null)
					 throw new XPNullPointerException("Discussion Message Status Filter Type cannot be null.");
				this.xpDiscussionMessageStatusFilterType = messageStatus;
		  }

		  public virtual XPDiscussionMessageModeratorFilterType getModeratorType()
		  {
				return this.xpDiscussionMessageModeratorFilterType;
		  }

		  public virtual void setModeratorType(XPDiscussionMessageModeratorFilterType moderatorType)
		  {
				if (moderatorType == null)
					 throw new XPNullPointerException("Discussion Message Moderator Filter Type cannot be null.");
				this.xpDiscussionMessageModeratorFilterType = moderatorType;
		  }

		  public virtual XPDiscussionMessageQueryOrder[] getQueryOrders()
		  {
				return this.xpDiscussionMessageQueryOrders;
		  }

		  /// <summary>
		  /// Null and empty arrays are rejected. An accepted array is kept by reference, so later
		  /// changes the caller makes to it show up in the filter.
		  /// </summary>
		  public virtual void setQueryOrders(XPDiscussionMessageQueryOrder[] queryOrders)
		  {
				if (queryOrders == null)
					 throw new XPNullPointerException("Discussion Message Query Orders cannot be null.");
				else if (queryOrders.Length == 0)
					 throw new XPIllegalArgumentException("Discussion Message Query Orders cannot be or 0 length.");
				else
					 this.xpDiscussionMessageQueryOrders = queryOrders;
		  }
		  #endregion
	 }
}
