/*
 * Describes one message in a discussion, with settable subject, body, description and approval
 * flag. Replies are created from a message with CreateDiscussionReplyMessage, and ParentID exposes
 * a parent identifier.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    public interface IDiscussionMessage
    {
        /// <summary>
        /// Settable approval, which the Approved and Unapproved status filter values select on.
        /// </summary>
        bool Approved { get; set; }
        string Body { get; set; }
        IDiscussion ContainingDiscussion { get; }
        IProject ContainingProject { get; }
        DateTime CreatedDate { get; }
        string Description { get; set; }
        string DetailsURL { get; }
        int ID { get; }
        DateTime LastModifiedDate { get; }
        int OwnerUserID { get; }
        int ParentID { get; }
        string Subject { get; set; }
        IDiscussionMessage CreateDiscussionReplyMessage(string subject, string body);
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        void Store();
    }
}
