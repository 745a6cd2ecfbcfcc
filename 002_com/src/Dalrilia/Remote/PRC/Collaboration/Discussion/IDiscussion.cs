/*
 * Describes a discussion in a project and manages its moderators, per-role access levels and
 * messages. Its dates come with HasCreatedDate and HasLastModifiedDate checks, and actions are
 * tested with DiscussionPermissions codes.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Discussion
{
    public interface IDiscussion
    {
        IProject ContainingProject { get; }
        DateTime CreatedDate { get; }
        bool DefaultSecurity { get; set; }
        string Description { get; set; }
        string DetailsURL { get; }
        string EmailAddress { get; }
        int ID { get; }
        DateTime LastModifiedDate { get; }
        string Name { get; set; }
        int OwnerUserID { get; }
        void AddModerator(int userID);
        IDiscussionMessage CreateDiscussionMessage(string subject, string body);
        /// <summary>
        /// Paired with SetAccessLevel; both key the level by RoleTypes, that is Leader, Member or
        /// Guest.
        /// </summary>
        AccessLevels GetAccessLevel(RoleTypes roleType);
        int[] GetModeratorIDs();
        IObjectReference[] GetObjectReferences();
        /// <summary>
        /// Checks paired with the DateTime properties, which are value types and so always return
        /// some date.
        /// </summary>
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        bool IsActionAllowed(DiscussionPermissions permission);
        void RemoveDiscussionMessage(IDiscussionMessage message);
        void RemoveModerator(int userID);
        void SetAccessLevel(RoleTypes roleType, AccessLevels accessLevel);
        void Store();
    }
}
