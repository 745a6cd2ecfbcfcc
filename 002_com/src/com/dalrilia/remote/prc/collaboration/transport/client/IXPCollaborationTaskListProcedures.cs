/*
 * Declares the task list and task calls a web service client makes, each led by the login token;
 * lists and tasks are addressed by int IDs and exchanged as XPTaskList and XPTask data objects.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.tasklist;


namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the TaskList and Task module
	/// 
	/// </summary>
	public interface IXPCollaborationTaskListProcedures
	{
		XPTaskList getTaskList(System.String loginToken, int taskListID);
		XPTask getTask(System.String loginToken, int taskID);
		XPTaskList storeTaskList(System.String loginToken, XPTaskList taskList);
		XPTask storeTask(System.String loginToken, XPTask task);
		/// <summary>
		/// Takes the parent task's ID and an XPTask holding the new child's fields, and returns an
		/// XPTask.
		/// </summary>
		XPTask createSubTask(System.String loginToken, int parentTaskID, XPTask subTask);
		void removeTaskList(System.String loginToken, int taskListID);
		void removeTask(System.String loginToken, int taskID);
		XPTaskList[] queryTaskLists(System.String loginToken, int projectID, XPTaskListFilter taskListFilter);
		XPTask[] queryTasksInProject(System.String loginToken, int projectID, XPTaskFilter taskFilter);
		XPTask[] queryTasksInTaskList(System.String loginToken, int taskListID, XPTaskFilter taskFilter);
		/// <summary>
		/// One call serves both directions: the bool picks whether the dependencies or the
		/// dependents of the given task come back.
		/// </summary>
		XPTask[] getTaskDependenciesOrTaskDependents(System.String loginToken, int taskID, bool isTaskDependencies);
		/// <summary>
		/// Takes the task list ID together with the task ID.
		/// </summary>
		XPTask[] getSubTasks(System.String loginToken, int taskID, int taskListID);
		void copyTaskLists(System.String loginToken, int sourceProjectID, int targetProjectID, int[] sourceTaskListIDs);
		XPObjectReference[] getObjectReferences(System.String loginToken, int taskListID);
	}
}
