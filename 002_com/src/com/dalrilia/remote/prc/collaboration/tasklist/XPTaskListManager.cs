/*
 * Manages task lists, tasks and task-list subscriptions for one remote session. createTaskList
 * builds a list only locally and marks it new. The other operations that reach the server take a
 * procedures proxy and the login token from the session, call the server, turn the returned
 * transport objects into local XPTaskList or XPTask objects and mark them live. Objects move from
 * new or live to deleted, and most calls first check that state. Any failure in a server step is
 * passed through XPProceduralExceptionTranslationPolicy, so callers get an XPException.
 */
using System;

using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using com.dalrilia.openfoundation;

using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.security;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	public class XPTaskListManager : IXPTaskListManager
	{		
		/// <summary>
		/// Shared by every method: each server call reads the proxy and the login token from this
		/// session at call time, and converted objects are bound to it.
		/// </summary>
		private XPRemoteSession session;		
		
		public XPTaskListManager(XPRemoteSession session) 
			=> this.session = session;

		#region Create/Delete Task List		
		/// <summary>
		/// Nothing is sent to the server here; the returned list exists only locally in the new
		/// state. Only null arguments are rejected, so empty name and description strings are
		/// accepted.
		/// </summary>
		public virtual IXPTaskList createTaskList(IXPProject project, String name, String description) 
		{		
			if (project == null)
			{
				throw new XPNullPointerException("Project cannot be null.");
			}
			if (name == null)
			{
				throw new XPNullPointerException("Name cannot be null.");
			}
			if (description == null) 
			{
				throw new XPNullPointerException("Description cannot be null.");
			}
			XPTaskList taskList = new XPTaskList(session,project);
			taskList.setName(name);
			taskList.setDescription(description);
			taskList.markStateNew();
			return taskList;
		}
		
		/// <summary>
		/// Handles three cases: an already deleted list is left alone, so repeated calls are
		/// harmless; a new list is only marked deleted, because it was never sent; a live list is
		/// removed on the server first.
		/// </summary>
		public virtual void removeTaskList(IXPTaskList taskList) 
		{
			if (taskList == null)
			{
				throw new XPNullPointerException("Task List cannot be null.");
			}
			if (taskList.isStateDeleted()) 
			{
				return;
			}
			if (taskList.isStateNew())
			{
				taskList.markStateDeleted();
			} 
			else 
			{
				IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
				string loginToken = session.getLoginToken();
				try 
				{
					XPTaskListProcedures.removeTaskList(loginToken, taskList.getID());
					// The list is marked deleted only after the server call returns, so a failed
					// removal leaves its state unchanged.
					taskList.markStateDeleted();
				} 
				catch (Exception ex) 
				{
					// Any exception, runtime ones included, is translated, so callers only ever
					// see an XPException from the server step.
					XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
					throw xpe;
				}
			}
		}
		#endregion
				
		#region GetTaskList
		/// <summary>
		/// Each call returns a fresh filter, so callers can change one without affecting another.
		/// </summary>
		public virtual IXPTaskFilter createTaskFilter() 
		{			
			return new XPTaskFilter();
		}		
		
		public virtual IXPTaskListFilter createTaskListFilter()
		{			
			return new XPTaskListFilter();
		}
		
		/// <summary>
		/// Zero or negative IDs are rejected before any server call; for example, 0 throws
		/// XPIllegalArgumentException. Conversion happens inside the try, so conversion errors are
		/// translated too.
		/// </summary>
		public virtual IXPTaskList getTaskList(int taskListID) 
		{
			if (taskListID <= 0) 
			{
				throw new XPIllegalArgumentException("Task List ID must be positive.");
			}
			IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
			string loginToken = session.getLoginToken();
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList = null;
			try 
			{
				proceduralTaskList = XPTaskListProcedures.getTaskList(loginToken, taskListID);
				XPTaskList taskList = XPTaskList.fromProcedural(session, proceduralTaskList);
				
				// The conversion can yield null; in that case null is returned and no state is
				// set.
				if (taskList != null)
				{
					taskList.markStateLive();
				}
				
				return taskList;
			} 
			catch (Exception ex) 
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;				
			}
		}
		#endregion	
		
		#region Get Task
		/// <summary>
		/// Validation matches getTaskList, but only the server call sits inside the try. An
		/// exception from XPTask.fromProcedural is therefore not translated.
		/// </summary>
		public virtual IXPTask getTask(int taskID) 
		{
			if (taskID <= 0) 
			{
				throw new XPIllegalArgumentException("Task ID must be positive.");
			}
			IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
			string loginToken = session.getLoginToken();
			com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask = null;
			try 
			{
				proceduralTask = XPTaskListProcedures.getTask(loginToken, taskID);
			} 
			catch (Exception ex) 
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;				
			}
			XPTask task = XPTask.fromProcedural(session, proceduralTask);
			if (task != null)
            {
                task.markStateLive();
            }
			return task;
		}
		#endregion
		
		#region Query
		/// <summary>
		/// The project must be live (neither deleted nor new). Its state is checked before the
		/// filter null check, so a deleted project passed with a null filter reports the state
		/// error.
		/// </summary>
		public virtual IXPTaskList[] queryTaskLists(IXPProject project, IXPTaskListFilter taskListFilter) 
		{
			if (project == null) 
			{
				throw new XPNullPointerException("Project cannot be null.");
			}
			project.checkStateNotDeleted();
			project.checkStateNotNew();
			if (taskListFilter == null) 
			{
				throw new XPNullPointerException("Task List Filter cannot be null.");
			}
			
			IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
			string loginToken = session.getLoginToken();
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskListFilter filter = new com.dalrilia.remote.prc.collaboration.transport.client.XPTaskListFilter();
			// Enumerated filter values cross the transport as plain integers from intValue().
			filter.setCompletionType(taskListFilter.getCompletionType().intValue());
			
			XPFilter basicFilter = new XPFilter();
			
			basicFilter.setMaxResultsToReturn(taskListFilter.getMaximumResults());
			// A null order array is an error, while an empty array sends an empty order-by.
			XPTaskListQueryOrder[] taskListOrders = taskListFilter.getQueryOrders();
			if (taskListOrders == null) 
			{
				throw new XPNullPointerException("Task List Query Orders cannot be null.");
			}
			// Each query order becomes an XPQueryOrder at the same index, holding its direction
			// and the attribute's integer field ID. For example, two orders [name ascending, id
			// descending] give a two-element array in that same order.
			XPQueryOrder[] queryOrders = new XPQueryOrder[taskListOrders.Length];
			for (int a = 0; a < taskListOrders.Length; a++) 
			{
				XPTaskListQueryOrder taskListOrder = taskListOrders[a];
				XPQueryOrder queryOrder = new XPQueryOrder();
				queryOrder.setAscending(taskListOrder.isAscending());
				queryOrder.setFieldId(taskListOrder.getAttribute().intValue());						
				queryOrders[a] = queryOrder;
			}
			
			basicFilter.setOrderBy(queryOrders);
			basicFilter.setRestoreSecurity(taskListFilter.isRestoreSecurity());
			filter.setBasicFilter(basicFilter);
			// Every converted result is marked live, and the server's order is kept.
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList[] proceduralResults = XPTaskListProcedures.queryTaskLists(loginToken, project.getID(), filter);
				
				int a = proceduralResults.Length;
				XPTaskList[] results = new XPTaskList[a];
				for (int b = 0; b < a; b++) 
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList = proceduralResults[b];
					results[b] = XPTaskList.fromProcedural(session, proceduralTaskList);
					results[b].markStateLive();
				}
				return results;
			} 
			catch (XPIllegalArgumentException ex) 
			{
				throw new XPException("Internal error - " + ex.GetMessage());	
			} 
			catch (Exception ex)
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;				
			}			
		}
		
		/// <summary>
		/// Works like queryTaskLists but also sends the assignment filters. Here both null checks
		/// run before the project state checks.
		/// </summary>
		public virtual IXPTask[] queryTasks(IXPProject project, IXPTaskFilter taskFilter) 
		{
			if (project == null)
			{
				throw new XPNullPointerException("Project cannot be null.");
			}
			if (taskFilter == null) 
			{
				throw new XPNullPointerException("Task Filter cannot be null.");
			}	
			project.checkStateNotDeleted();
			project.checkStateNotNew();
			
			IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
			string loginToken = session.getLoginToken();
			
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskFilter filter = new com.dalrilia.remote.prc.collaboration.transport.client.XPTaskFilter();
			// The assigned-to type and user ID are passed through unchecked; no ID range is
			// enforced on this side.
			filter.setAssignedToType(taskFilter.getAssignedToType().intValue());
			filter.setAssignedUserId(taskFilter.getAssignedUserID());
			filter.setCompletionType(taskFilter.getCompletionType().intValue());
			
			XPFilter basicFilter = new XPFilter();
			
			basicFilter.setMaxResultsToReturn(taskFilter.getMaximumResults());
			XPTaskQueryOrder[] taskOrders = taskFilter.getQueryOrders();
			if (taskOrders == null) 
			{
				throw new XPNullPointerException("Task Query Orders cannot be null.");
			}
			XPQueryOrder[] queryOrders = new XPQueryOrder[taskOrders.Length];
			for (int a = 0; a < taskOrders.Length; a++) 
			{
				XPTaskQueryOrder task = taskOrders[a];
				XPQueryOrder queryOrder = new XPQueryOrder();
				queryOrder.setAscending(task.isAscending());
				queryOrder.setFieldId(task.getAttribute().intValue());						
				queryOrders[a] = queryOrder;
			}			
			basicFilter.setOrderBy(queryOrders);
			basicFilter.setRestoreSecurity(taskFilter.isRestoreSecurity());
			filter.setBasicFilter(basicFilter);
			try 
			{
				// Asks for tasks across the whole project; the task-list overload calls
				// queryTasksInTaskList instead.
				com.dalrilia.remote.prc.collaboration.transport.client.XPTask[] proceduralResults = XPTaskListProcedures.queryTasksInProject(loginToken, project.getID(), filter);
			
				int a = proceduralResults.Length;
				XPTask[] results = new XPTask[a];
				for (int b = 0; b < a; b++) 
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask = proceduralResults[b];
					results[b] = XPTask.fromProcedural(session, proceduralTask);
					results[b].markStateLive();
				}
				return results;
			} 
			catch (XPIllegalArgumentException ex) 
			{
				throw new XPException("Internal error - " + ex.GetMessage());	
			} 
			catch (Exception ex)
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;				
			}			
		}
		
		/// <summary>
		/// The task list must be live. The filter and its query orders are both checked before any
		/// proxy or token is fetched.
		/// </summary>
		public virtual IXPTask[] queryTasks(IXPTaskList tasklist, IXPTaskFilter taskFilter)
		{
			if (tasklist == null)
			{
				throw new XPNullPointerException("Task List cannot be null.");
			}
			tasklist.checkStateNotDeleted();
			tasklist.checkStateNotNew();
			
			if (taskFilter == null)
			{
				throw new XPNullPointerException("Task Filter cannot be null.");
			}	
			XPTaskQueryOrder[] taskOrders = taskFilter.getQueryOrders();
			if (taskOrders == null)
			{
				throw new XPNullPointerException("Task Query Orders cannot be null.");
			}
			
			IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
			string loginToken = session.getLoginToken();
			
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskFilter filter = new com.dalrilia.remote.prc.collaboration.transport.client.XPTaskFilter();
			filter.setAssignedToType(taskFilter.getAssignedToType().intValue());
			filter.setAssignedUserId(taskFilter.getAssignedUserID());
			filter.setCompletionType(taskFilter.getCompletionType().intValue());
			
			XPFilter basicFilter = new XPFilter();
			
			basicFilter.setMaxResultsToReturn(taskFilter.getMaximumResults());
			XPQueryOrder[] queryOrders = new XPQueryOrder[taskOrders.Length];
			for (int a = 0; a < taskOrders.Length; a++) 
			{
				XPTaskQueryOrder task = taskOrders[a];
				XPQueryOrder queryOrder = new XPQueryOrder();
				queryOrder.setAscending(task.isAscending());
				queryOrder.setFieldId(task.getAttribute().intValue());						
				queryOrders[a] = queryOrder;
			}			
			
			basicFilter.setOrderBy(queryOrders);
			basicFilter.setRestoreSecurity(taskFilter.isRestoreSecurity());
			filter.setBasicFilter(basicFilter);
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPTask[] proceduralResults = XPTaskListProcedures.queryTasksInTaskList(loginToken, tasklist.getID(), filter);
			
				int a = proceduralResults.Length;
				XPTask[] results = new XPTask[a];
				for (int b = 0; b < a; b++) 
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPTask proceduralTask = proceduralResults[b];
					results[b] = XPTask.fromProcedural(session, proceduralTask);
					results[b].markStateLive();
				}
				return results;
			} 
			catch (XPIllegalArgumentException ex) 
			{
				throw new XPException("Internal error - " + ex.GetMessage());	
			} 
			catch (Exception ex)
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;				
			}			
		}
		#endregion
		
		#region Copy Task Lists
		/// <summary>
		/// Both projects must be live. A null or empty list array then returns quietly with no
		/// server call.
		/// </summary>
		public virtual void copyTaskLists(IXPProject sourceProject, IXPProject targetProject, IXPTaskList[] sourceTaskLists) 
		{
			if (sourceProject == null) 
			{
				throw new XPNullPointerException("Source Project cannot be null.");
			}
			sourceProject.checkStateNotDeleted();
			sourceProject.checkStateNotNew();
			if (targetProject == null) 
			{
				throw new XPNullPointerException("Target Project cannot be null.");
			}
			targetProject.checkStateNotDeleted();
			targetProject.checkStateNotNew();
			if (sourceTaskLists == null || sourceTaskLists.Length == 0) 
			{
				return;
			}
			
			int[] taskListIDs = new int[sourceTaskLists.Length];
			// Every list is checked before the single server call. One new or deleted list throws,
			// and nothing is sent; a null element fails on its state check. IDs keep input order,
			// and duplicates are passed as they are.
			for (int a = 0; a < sourceTaskLists.Length; a++) 
			{
				IXPTaskList taskList = sourceTaskLists[a];
                sourceTaskLists[a].checkStateNotDeleted();
				sourceTaskLists[a].checkStateNotNew();
				taskListIDs[a] = taskList.getID();
			}
			IXPCollaborationTaskListProcedures XPTaskListProcedures = session.getCollaborationTaskListProcedures();
			string loginToken = session.getLoginToken();
			try 
			{
				XPTaskListProcedures.copyTaskLists(loginToken, sourceProject.getID(), targetProject.getID(), taskListIDs);
			} 
			catch (Exception ex) 
			{
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}
		}		
		#endregion
		
		/// <summary>
		/// Reads subscribers through the subscription procedures. The task list is identified by
		/// the TASK_LIST class ID, its own ID and its containing project's ID. Here the new-state
		/// check runs before the deleted-state check.
		/// </summary>
		public virtual int[] getSubscribedUserIDs(IXPTaskList taskList) 
		{
			if (taskList == null) 
			{
				throw new XPNullPointerException("Task List cannot be null.");
			}
			taskList.checkStateNotNew();
			taskList.checkStateNotDeleted();
			IXPCollaborationSubscriptionProcedures XPSubscriptionProcedures = session.getCollaborationSubscriptionProcedures();
			string loginToken = session.getLoginToken();
			int[] subscribedUserIDs = new int[0];
			try 
			{
				subscribedUserIDs = XPSubscriptionProcedures.getSubscribedUserIDs(
					loginToken, 
					XPClassID.TASK_LIST.intValue(), 
					taskList.getID(), 
					taskList.getContainingProject().getID());
			} 
			catch (Exception ex) 
			{				
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}
			return subscribedUserIDs;
		}
		
		/// <summary>
		/// All IDs are validated before the server is called. For example, [5, 0, 9] throws on 0
		/// and nobody is subscribed. An empty array passes validation and is sent.
		/// </summary>
		public virtual void subscribeUsers(IXPTaskList taskList, int[] userIDs) 
		{
			if (taskList == null) 
			{
				throw new XPNullPointerException("Task List to subscribe to cannot be null.");
			}
			taskList.checkStateNotNew();
			taskList.checkStateNotDeleted();
			if (userIDs == null) 
			{
				throw new XPNullPointerException("User IDs to subscribe to project cannot be null.");
			}
			for (int a = 0; a < userIDs.Length; a++) 
			{
				if (userIDs[a] <= 0) 
				{
					throw new XPIllegalArgumentException("All User IDs must be positive. None of the specified users has been subscribed.");
				}
			}
			IXPCollaborationSubscriptionProcedures XPSubscriptionProcedures = session.getCollaborationSubscriptionProcedures();
			string loginToken = session.getLoginToken();
			try 
			{
				XPSubscriptionProcedures.subscribeUsers(
					loginToken, 
					XPClassID.TASK_LIST.intValue(), 
					taskList.getID(), 
					taskList.getContainingProject().getID(), 
					userIDs);
			} 
			catch (Exception ex) 
			{				
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}			
		}
		
		/// <summary>
		/// Mirrors subscribeUsers, with the same all-or-nothing check on IDs before the single
		/// unsubscribe call.
		/// </summary>
		public virtual void unsubscribeUsers(IXPTaskList taskList, int[] userIDs) 
		{
			if (taskList == null) 
			{
				throw new XPNullPointerException("Task List to unsubscribe from cannot be null.");
			}
			taskList.checkStateNotNew();
			taskList.checkStateNotDeleted();
			if (userIDs == null) 
			{
				throw new XPNullPointerException("User IDs to unsubscribe from project cannot be null.");
			}
			for (int a = 0; a < userIDs.Length; a++) 
			{
				if (userIDs[a] <= 0) 
				{
					throw new XPIllegalArgumentException("All User IDs must be positive. None of the specified users has been subscribed.");
				}
			}
			IXPCollaborationSubscriptionProcedures XPSubscriptionProcedures = session.getCollaborationSubscriptionProcedures();
			string loginToken = session.getLoginToken();
			try 
			{
				XPSubscriptionProcedures.unsubscribeUsers(
					loginToken, 
					XPClassID.TASK_LIST.intValue(), 
					taskList.getID(), 
					taskList.getContainingProject().getID(), 
					userIDs);
			} 
			catch (Exception ex) 
			{				
				XPException xpe = XPProceduralExceptionTranslationPolicy.translate(ex);
				throw xpe;
			}
		}
	}
}
