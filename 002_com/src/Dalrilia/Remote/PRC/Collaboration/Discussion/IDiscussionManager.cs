/*
 * Creates, fetches, queries and removes discussions and their messages, and subscribes or
 * unsubscribes users by integer ID. The query calls take filter objects of the types that
 * CreateDiscussionFilter and CreateDiscussionMessageFilter return, so a caller creates and sets a
 * filter first and then passes it to QueryDiscussions or QueryDiscussionMessages.
 */
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    /// <summary>Creation and modification of Discussions.</summary>
    public interface IDiscussionManager
    {
        IDiscussion CreateDiscussion(IProject project, string name, string description);
        IDiscussionFilter CreateDiscussionFilter();
        IDiscussionMessageFilter CreateDiscussionMessageFilter();
        IDiscussion GetDiscussion(int discussionID);
        IDiscussionMessage GetDiscussionMessage(int messageID);
        IDiscussionMessage[] GetDiscussionMessages(int messageID);
        int[] GetSubscribedUserIDs(IDiscussion discussion);
        IDiscussionMessage[] QueryDiscussionMessages(IDiscussion discussion, IDiscussionMessageFilter messageFilter);
        IDiscussion[] QueryDiscussions(IProject project, IDiscussionFilter discussionfilter);
        void RemoveDiscussion(IDiscussion discussion);
        void SubscribeUsers(IDiscussion discussion, int[] userIDs);
        /// <summary>
        /// Project-wide overload of QueryDiscussionMessages; the other overload takes a single
        /// discussion.
        /// </summary>
        IDiscussionMessage[] QueryDiscussionMessages(IProject project, IDiscussionMessageFilter filter);
        void UnsubscribeUsers(IDiscussion discussion, int[] userIDs);
    }
}
