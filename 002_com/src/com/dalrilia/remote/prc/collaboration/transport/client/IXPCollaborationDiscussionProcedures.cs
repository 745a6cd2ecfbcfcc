/*
 * Declares the Discussion calls a web service client makes, each led by the login token. Unlike
 * the Blog calls, a single discussion or message is addressed by its own int ID with no project
 * ID; only queryDiscussions and queryDiscussionMessagesInProject take one.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.discussion;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	/// <summary> Represents a web service remote procedure call for the Discussion module
	/// 
	/// </summary>
	public interface IXPCollaborationDiscussionProcedures
	{
		XPDiscussion getDiscussion(System.String loginToken, int discussionID);
		XPDiscussionMessage getDiscussionMessage(System.String loginToken, int discussionMessageID);
		/// <summary>
		/// Keyed by a parent message ID, not a discussion ID; queryDiscussionMessagesInDiscussion
		/// is the call that takes a discussion ID.
		/// </summary>
		XPDiscussionMessage[] getDiscussionMessages(System.String loginToken, int parentDiscussionMessageID);
		XPDiscussion storeDiscussion(System.String loginToken, XPDiscussion discussion);
		XPDiscussionMessage storeDiscussionMessage(System.String loginToken, XPDiscussionMessage discussionMessage);
		/// <summary>
		/// Builds the reply from plain subject and body strings instead of an XPDiscussionMessage,
		/// and returns an XPDiscussionMessage.
		/// </summary>
		XPDiscussionMessage createDiscussionReplyMessage(System.String loginToken, int parentMessageID, System.String subject, System.String body);
		void removeDiscussion(System.String loginToken, int discussionID);
		void removeDiscussionMessage(System.String loginToken, int discussionMessageID);
		XPDiscussion[] queryDiscussions(System.String loginToken, int projectID, XPDiscussionFilter discussionFilter);
		XPDiscussionMessage[] queryDiscussionMessagesInProject(System.String loginToken, int projectID, XPDiscussionMessageFilter discussionMessageFilter);
		XPDiscussionMessage[] queryDiscussionMessagesInDiscussion(System.String loginToken, int discussionID, XPDiscussionMessageFilter discussionMessageFilter);
		XPObjectReference[] getObjectReferences(System.String loginToken, int discussionID);
	}
}
