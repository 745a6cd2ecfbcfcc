/*
 * Contract for managing task lists inside projects: create, fetch, copy and remove lists, query
 * tasks and lists, and subscribe users by ID. The query methods take filter objects of the types
 * that CreateTaskFilter and CreateTaskListFilter return, so callers usually create a filter,
 * configure it, then pass it in. Tasks can be queried per task list or across a whole project.
 */
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	public interface ITaskListManager
	{
		ITask[] QueryTasks(ITaskList tasklist, ITaskFilter taskFilter);
		ITask GetTask(int taskID);
		int[] GetSubscribedUserIDs(ITaskList taskList);
		ITaskList GetTaskList(int taskListID);
		void UnsubscribeUsers(ITaskList taskList, int[] userIDs);
		ITask[] QueryTasks(Dalrilia.Remote.PRC.Collaboration.Project.IProject project, ITaskFilter taskFilter);
		ITaskList[] QueryTaskLists(IProject project, ITaskListFilter taskListFilter);
		void RemoveTaskList(ITaskList taskList);
		void SubscribeUsers(ITaskList taskList, int[] userIDs);
		/// <summary>
		/// Takes both projects plus the chosen source lists, so copying a subset of lists is
		/// expressed by passing fewer of them.
		/// </summary>
		void CopyTaskLists(IProject sourceProject, IProject targetProject, ITaskList[] sourceTaskLists);
		ITaskFilter CreateTaskFilter();
		ITaskList CreateTaskList(IProject project, string name, string description);
		ITaskListFilter CreateTaskListFilter();
	}

}
