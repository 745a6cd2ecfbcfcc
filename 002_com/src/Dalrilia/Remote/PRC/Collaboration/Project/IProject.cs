/*
 * Describes a collaboration project with settable name, description, folder ID, start date and
 * status; roles come from GetRole for each RoleTypes value, and actions are tested with
 * ProjectPermissions.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    public interface IProject
    {
        DateTime CreatedDate { get; }
        string Description { get; set; }
        string DetailsURL { get; }
        int ID { get; }
        DateTime LastModifiedDate { get; }
        string Name { get; set; }
        int OwnerUserID { get; }
        int ProjectFolderID { get; set; }
        DateTime StartDate { get; set; }
        /// <summary>
        /// ProjectStatuses steps from NotStarted to Completed in quarters.
        /// </summary>
        ProjectStatuses Status { get; set; }
        IRole GetRole(RoleTypes roleType);
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        bool HasStartDate();
        bool IsActionAllowed(ProjectPermissions permission);
        void Store();
    }
}
