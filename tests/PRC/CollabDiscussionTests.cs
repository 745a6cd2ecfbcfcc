/*
 * Tests collaboration discussions and messages through the factory of Portal.Admin(). Each test
 * makes a project with a GUID in its name so repeated runs don't collide. Objects are built by
 * Create calls and written with Store, and changes are checked by reading them back through the
 * manager.
 */
using System;
using System.Linq;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Discussion;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Collaboration discussions and their messages through the session's collaboration factory.</summary>
    public class CollabDiscussionTests
    {
        private static ICollaborationFactory Factory()
        {
            return Portal.Admin().GetCollaborationFactory();
        }

        private static IDiscussion NewDiscussion(IDiscussionManager manager, IProject project, string name)
        {
            // The description is the name plus " talk". Store runs before the discussion is
            // returned.
            IDiscussion discussion = manager.CreateDiscussion(project, name, name + " talk");
            discussion.Store();
            return discussion;
        }

        private static IDiscussionMessage Post(IDiscussion discussion, string subject, bool approved = true)
        {
            // Approval is set before Store, so an unapproved message is stored as such.
            IDiscussionMessage message = discussion.CreateDiscussionMessage(subject, subject + " body");
            message.Approved = approved;
            message.Store();
            return message;
        }

        [Fact]
        public void DiscussionWithMessagesAndReplyIsReadChangedAndPruned()
        {
            ICollaborationFactory factory = Factory();
            IDiscussionManager manager = factory.GetDiscussionManager();
            IProject project = factory.GetProjectManager().CreateProject("D" + Guid.NewGuid().ToString("N"), "Made by a test");
            project.Store();
            IDiscussion discussion = NewDiscussion(manager, project, "Plans");
            IDiscussionMessage hello = Post(discussion, "Hello");
            // The reply gets no Store call here. The assertions below still read it back by ID and
            // parent.
            IDiscussionMessage reply = hello.CreateDiscussionReplyMessage("Re: Hello", "Hi");
            Post(discussion, "Later");

            Assert.Equal("Plans", manager.GetDiscussion(discussion.ID).Name);
            // The change is stored, then read back fresh to show it persisted.
            discussion.DefaultSecurity = false;
            discussion.Store();
            Assert.False(manager.GetDiscussion(discussion.ID).DefaultSecurity);
            Assert.Equal(new[] { "Plans" }, manager.QueryDiscussions(project, manager.CreateDiscussionFilter()).Select(d => d.Name));
            Assert.Equal(hello.ID, reply.ParentID);
            Assert.Equal(discussion.ID, reply.ContainingDiscussion.ID);
            // Messages for a reply's ID come back as the thread from its root: the parent first,
            // then the reply.
            Assert.Equal(new[] { hello.ID, reply.ID }, manager.GetDiscussionMessages(reply.ID).Select(m => m.ID));

            IDiscussionMessage read = manager.GetDiscussionMessage(hello.ID);
            read.Subject = "Hello all";
            read.Store();
            Assert.Equal("Hello all", manager.GetDiscussionMessage(hello.ID).Subject);
            Assert.Equal("Hello body", manager.GetDiscussionMessage(hello.ID).Body);

            // Removing the parent also drops its reply, leaving only "Later".
            discussion.RemoveDiscussionMessage(read);
            Assert.Equal(new[] { "Later" }, manager.QueryDiscussionMessages(discussion, manager.CreateDiscussionMessageFilter()).Select(m => m.Subject));
            int id = discussion.ID;
            manager.RemoveDiscussion(discussion);
            // Looking up a removed discussion throws CollaborationException rather than returning
            // null.
            Assert.Throws<CollaborationException>(() => manager.GetDiscussion(id));
        }

        [Fact]
        public void MessagesAreFilteredByApprovalAndModeratorAndSorted()
        {
            ICollaborationFactory factory = Factory();
            IDiscussionManager manager = factory.GetDiscussionManager();
            IProject project = factory.GetProjectManager().CreateProject("M" + Guid.NewGuid().ToString("N"), "Made by a test");
            project.Store();
            IDiscussion moderated = NewDiscussion(manager, project, "Moderated");
            // User ID 1 becomes a moderator of this discussion only.
            moderated.AddModerator(1);
            moderated.Store();
            IDiscussion open = NewDiscussion(manager, project, "Open");
            IDiscussionMessage first = Post(moderated, "First");
            first.CreateDiscussionReplyMessage("Reply", "Yes");
            Post(moderated, "Pending", false);
            Post(open, "Elsewhere");

            IDiscussionMessageFilter filter = manager.CreateDiscussionMessageFilter();
            filter.MessageStatusType = DiscussionMessageStatusFilterTypes.Approved;
            // Across the whole project, approved messages from both discussions are returned.
            // Pending is left out because it was stored unapproved.
            Assert.Equal(new[] { "First", "Reply", "Elsewhere" }, manager.QueryDiscussionMessages(project, filter).Select(m => m.Subject));
            filter.MessageStatusType = DiscussionMessageStatusFilterTypes.Unapproved;
            // Scoped to the moderated discussion, only the unapproved Pending matches.
            Assert.Equal(new[] { "Pending" }, manager.QueryDiscussionMessages(moderated, filter).Select(m => m.Subject));

            filter.MessageStatusType = DiscussionMessageStatusFilterTypes.All;
            filter.ModeratorType = DiscussionMessageModeratorFilterTypes.UserAsModerator;
            filter.QueryOrders = new[] { new DiscussionMessageQueryOrder(DiscussionMessageAttributes.Replies, false) };
            // Only the discussion the user moderates counts, so Elsewhere drops out and Pending
            // returns under All. First has one reply and leads, so false here puts the highest
            // reply count first.
            Assert.Equal(new[] { "First", "Reply", "Pending" }, manager.QueryDiscussionMessages(project, filter).Select(m => m.Subject));
        }

        [Fact]
        public void DiscussionIdThatDoesNotExistIsRefused()
        {
            // ID 999999 is expected not to exist and throws, as a removed one does.
            Assert.Throws<CollaborationException>(() => Factory().GetDiscussionManager().GetDiscussion(999999));
        }
    }
}
