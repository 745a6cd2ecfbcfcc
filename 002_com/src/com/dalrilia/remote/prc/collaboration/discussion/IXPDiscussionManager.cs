/*
 * Entry point for discussions: creates and removes them, fetches discussions and messages by ID,
 * runs filtered queries and manages subscribed users by user ID.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	public interface IXPDiscussionManager
	{
		IXPDiscussion createDiscussion(IXPProject project, String name, String description);
		void removeDiscussion(IXPDiscussion discussion);
		IXPDiscussion getDiscussion(int discussionID);
		IXPDiscussionMessage getDiscussionMessage(int messageID);
		/// <summary>
		/// Filters come from createDiscussionFilter and createDiscussionMessageFilter, and messages
		/// can be queried across a whole project or within one discussion.
		/// </summary>
		IXPDiscussion[] queryDiscussions(IXPProject project, IXPDiscussionFilter discussionfilter);
		IXPDiscussionFilter createDiscussionFilter();
		IXPDiscussionMessageFilter createDiscussionMessageFilter();
		IXPDiscussionMessage[] queryDiscussionMessages(IXPProject project, IXPDiscussionMessageFilter filter);
		IXPDiscussionMessage[] queryDiscussionMessages(IXPDiscussion discussion, IXPDiscussionMessageFilter messageFilter);
		int[] getSubscribedUserIDs(IXPDiscussion discussion);
		void subscribeUsers(IXPDiscussion discussion, int[] userIDs);
		void unsubscribeUsers(IXPDiscussion discussion, int[] userIDs);
		/// <summary>
		/// Takes a message ID but returns an array, unlike getDiscussionMessage, which returns one
		/// message.
		/// </summary>
		IXPDiscussionMessage[] getDiscussionMessages(int messageID);
	}
}
