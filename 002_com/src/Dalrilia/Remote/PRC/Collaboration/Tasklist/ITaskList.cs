/*
 * Describes a task list in a project, which creates and removes its tasks and holds per-role
 * access levels, default security and object references. CreateTask takes a name, a description
 * and start and end times.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
    public interface ITaskList
    {
        IProject ContainingProject { get; }
        DateTime CreatedDate { get; }
        bool DefaultSecurity { get; set; }
        string Description { get; set; }
        string DetailsURL { get; }
        int ID { get; }
        DateTime LastModifiedDate { get; }
        string Name { get; set; }
        int OwnerUserID { get; }
        ITask CreateTask(string name, string description, DateTime startTime, DateTime endTime);
        AccessLevels GetAccessLevel(RoleTypes roleType);
        IObjectReference[] GetObjectReferences();
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        /// <summary>
        /// Tested with TaskListPermissions codes.
        /// </summary>
        bool IsActionAllowed(TaskListPermissions permission);
        void RemoveTask(ITask task);
        void SetAccessLevel(RoleTypes roleType, AccessLevels accessLevel);
        void Store();
    }
}
