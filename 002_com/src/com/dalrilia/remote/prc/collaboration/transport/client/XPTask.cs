/*
 * Holds the data for one task passed through the collaboration transport. It covers identity,
 * text, ownership and its containing project, task list and parent task. It also has level, risk
 * and status ids, assignment and dependency id lists, and dates and times stored as untyped
 * objects. Unlike XPRole, the array getters return the stored reference even when it is null, so
 * callers must handle null. All setters store values without checks.
 */
using System;
using XPDateTime = com.dalrilia.openfoundation.util.XPDateTime;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPTask
    {
        private int id;
        private String name;
        private String description;
        /// <summary>
        /// Declared as object with no type check, so whatever is stored here comes back unchanged.
        /// </summary>
        private Object lastModifiedDate;
        private Object createdDate;
        private int ownerUserId;
        private String url;
        private int containingProjectId;
        /// <summary>
        /// Defaults to 0, the same value as the other int ids before they are set.
        /// </summary>
        private int parentTaskId;
        /// <summary>
        /// Both dependency lists are null until set and their getters return null then. The add and
        /// remove lists are independent, so an id may appear in both.
        /// </summary>
        private int[] addTaskDependencyIds;
        private int[] removeTaskDependencyIds;
        /// <summary>
        /// Stored by reference and returned as is; null is returned when never set.
        /// </summary>
        private int[] assignedUserIds;
        private int containingTaskListId;
        private int levelId;
        private String notes;
        private int riskId;
        private int statusId;
        /// <summary>
        /// Start and end times are independent objects; nothing checks that the end comes after the
        /// start.
        /// </summary>
        private Object startTime;
        private Object endTime;

        public XPTask()
        {
        }
        virtual public int getId()
        {
            return id;
        }
        virtual public void setId(int id)
        {
            this.id = id;
        }
        virtual public String getName()
        {
            return name;
        }
        virtual public void setName(String name)
        {
            this.name = name;
        }
        virtual public String getDescription()
        {
            return description;
        }
        virtual public void setDescription(String description)
        {
            this.description = description;
        }
        virtual public Object getLastModifiedDate()
        {
            return lastModifiedDate;
        }
        virtual public void setLastModifiedDate(Object lastModifiedDate)
        {
            this.lastModifiedDate = lastModifiedDate;
        }
        virtual public Object getCreatedDate()
        {
            return createdDate;
        }
        virtual public void setCreatedDate(Object createdDate)
        {
            this.createdDate = createdDate;
        }
        virtual public int getOwnerUserId()
        {
            return ownerUserId;
        }
        virtual public void setOwnerUserId(int ownerUserID)
        {
            this.ownerUserId = ownerUserID;
        }
        virtual public String getUrl()
        {
            return url;
        }
        virtual public void setUrl(String url)
        {
            this.url = url;
        }
        virtual public int getContainingProjectId()
        {
            return containingProjectId;
        }
        virtual public void setContainingProjectId(int projectID)
        {
            this.containingProjectId = projectID;
        }
        virtual public int getParentTaskId()
        {
            return parentTaskId;
        }
        virtual public void setParentTaskId(int taskID)
        {
            this.parentTaskId = taskID;
        }
        virtual public int getLevelId()
        {
            return levelId;
        }
        virtual public void setLevelId(int levelID)
        {
            this.levelId = levelID;
        }
        virtual public String getNotes()
        {
            return notes;
        }
        virtual public void setNotes(String notes)
        {
            this.notes = notes;
        }
        virtual public int getRiskId()
        {
            return riskId;
        }
        virtual public void setRiskId(int riskID)
        {
            this.riskId = riskID;
        }
        virtual public int getStatusId()
        {
            return statusId;
        }
        virtual public void setStatusId(int statusID)
        {
            this.statusId = statusID;
        }
        /// <summary>
        /// Returns null, not an empty array, when no assignment list was set.
        /// </summary>
        virtual public int[] getAssignedUserIds()
        {
            return assignedUserIds;
        }
        virtual public void setAssignedUserIds(int[] userIDs)
        {
            this.assignedUserIds = userIDs;
        }
        virtual public int getContainingTaskListId()
        {
            return containingTaskListId;
        }
        virtual public void setContainingTaskListId(int taskListID)
        {
            this.containingTaskListId = taskListID;
        }
        virtual public Object getStartTime()
        {
            return startTime;
        }
        virtual public void setStartTime(Object startTime)
        {
            this.startTime = startTime;
        }
        virtual public Object getEndTime()
        {
            return endTime;
        }
        virtual public void setEndTime(Object endTime)
        {
            this.endTime = endTime;
        }
        /// <summary>
        /// Returns null when unset; callers must check before reading Length.
        /// </summary>
        virtual public int[] getAddTaskDependencyIds()
        {
            return addTaskDependencyIds;
        }
        virtual public void setAddTaskDependencyIds(int[] addTaskDependencyIds)
        {
            this.addTaskDependencyIds = addTaskDependencyIds;
        }
        virtual public int[] getRemoveTaskDependencyIds()
        {
            return removeTaskDependencyIds;
        }
        virtual public void setRemoveTaskDependencyIds(int[] removeTaskDependencyIds)
        {
            this.removeTaskDependencyIds = removeTaskDependencyIds;
        }
    }
}
