/*
 * Describes a task in a task list, inheriting its start and end times from ICalendarItem. Tasks
 * nest through SubTasks, CreateSubTask and GetParentTask, link to other tasks as dependencies and
 * dependents, and carry assigned user IDs.
 */
using System;
using Dalrilia.Remote.PRC.Collaboration.Calendar;
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
    public interface ITask : ICalendarItem
    {
        IProject ContainingProject { get; }
        ITaskList ContainingTaskList { get; }
        DateTime CreatedDate { get; }
        string Description { get; set; }
        string DetailsURL { get; }
        int ID { get; }
        /// <summary>
        /// Integer status next to the TaskStatuses-typed Status property; both are settable.
        /// </summary>
        int IntStatus { get; set; }
        DateTime LastModifiedDate { get; }
        int Level { get; }
        string Name { get; set; }
        string Notes { get; set; }
        int OwnerUserID { get; }
        TaskRisks Risk { get; set; }
        TaskStatuses Status { get; set; }
        ITask[] SubTasks { get; }
        void AddAssignedUser(int userID);
        /// <summary>
        /// Takes another task and is paired with RemoveDependentTask and GetTaskDependents.
        /// </summary>
        void AddDependentTask(ITask sourceTask);
        ITask CreateSubTask(string name, string description, DateTime startTime, DateTime endTime);
        int[] GetAssignedUserIDs();
        ITask GetParentTask();
        ITask[] GetTaskDependencies();
        ITask[] GetTaskDependents();
        bool HasCreatedDate();
        bool HasLastModifiedDate();
        void RemoveAssignedUser(int userID);
        void RemoveDependentTask(ITask sourceTask);
        void Store();
    }
}
