using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	/// <summary> IXPTaskListManager provides a way to create, query and remove task lists, tasks and task filters, and
	/// also to retrieve existing/known instances of task lists and tasks.
	/// </summary>
	public interface IXPTaskListManager
	{
		/// <summary> Create a new task list in the given project</summary>
		IXPTaskList createTaskList(IXPProject project, string name, string description);
		
		
		/// <summary> Remove a task list</summary>
		void  removeTaskList(IXPTaskList taskList);
		
		
		/// <summary>Create a new task filter.</summary>
		IXPTaskFilter createTaskFilter();
		
		/// <summary>Create a new task list filter.</summary>
		IXPTaskListFilter createTaskListFilter();
		
		
		/// <summary>Get a task list with the supplied task list ID.</summary>
		IXPTaskList getTaskList(int taskListID);
		
		/// <summary>Get a task with the supplied task ID.</summary>
		IXPTask getTask(int taskID);
		
		/// <summary>Query for task lists</summary>
		IXPTaskList[] queryTaskLists(IXPProject project, IXPTaskListFilter taskListFilter);
		
		/// <summary>Queries for tasks in a project</summary>
		IXPTask[] queryTasks(IXPProject project, IXPTaskFilter taskFilter);
		
		/// <summary>Queries for tasks in a task list</summary>
		IXPTask[] queryTasks(IXPTaskList tasklist, IXPTaskFilter taskFilter);
		
		/// <summary>Copys a collection of tasklist from source project to target project</summary>
		void  copyTaskLists(IXPProject sourceProject, IXPProject targetProject, IXPTaskList[] sourceTaskLists);
		
		/// <summary>Gets a list of subscribed user IDs</summary>
		int[] getSubscribedUserIDs(IXPTaskList taskList);
		
		/// <summary>Subscribes a list of users to a specific task list</summary>
		void  subscribeUsers(IXPTaskList taskList, int[] userIDs);
		
		/// <summary>Unsubscribes a list of users to a specific task list</summary>	
		void  unsubscribeUsers(IXPTaskList taskList, int[] userIDs);
	}
}
