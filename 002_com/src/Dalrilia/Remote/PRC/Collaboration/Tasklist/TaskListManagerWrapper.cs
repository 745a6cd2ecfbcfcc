/*
 * Adapts a remote task-list manager object to the ITaskListManager interface used on this side, so
 * each task-list call is forwarded to the wrapped com.dalrilia manager. The task-list methods take
 * the remote objects out of their wrapper arguments (ProjectWrapper, TaskListWrapper,
 * TaskListFilterWrapper, TaskFilterWrapper), call the matching lower-case method, and wrap any
 * returned remote objects in new wrapper instances, keeping null as null. Remote exceptions are
 * caught and rethrown as .NET or collaboration exceptions that carry only the original message,
 * with XPRemoteException turned into a SOAP server fault. The single wrapped reference, set once
 * in the constructor, is the only state, and every call shares it.
 */
using System;

namespace Dalrilia.Remote.PRC.Collaboration.Tasklist
{
	/// <summary>
	/// Apart from the wrapper casts on arguments, no argument checking happens in this layer, so
	/// how bad input is handled is decided by the remote manager and surfaces through the
	/// translated exceptions.
	/// </summary>
	internal class TaskListManagerWrapper : Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskListManager
	{
		/// <summary>
		/// The remote manager that every forwarding method calls. It is assigned only in the
		/// constructor, and if it is null each forwarding method fails with the runtime's own
		/// NullReferenceException.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListManager wrappedInterface;

		/// <summary>
		/// Stores the given manager as is; null is not rejected here.
		/// </summary>
		public TaskListManagerWrapper(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Hands back the wrapped remote manager, the same way this class reads remote objects out
		/// of ProjectWrapper and TaskListWrapper arguments.
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// <summary>
		/// Copies the given task lists from one project to another in a single remote call. The
		/// whole array is converted before the call, so an element of the wrong type fails before
		/// anything is sent.
		/// </summary>
		public void CopyTaskLists(Dalrilia.Remote.PRC.Collaboration.Project.IProject sourceProject, Dalrilia.Remote.PRC.Collaboration.Project.IProject targetProject, Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList[] sourceTaskLists)
		{
			try
			{
				// The argument must be a ProjectWrapper or null. Any other IProject implementation
				// fails this cast with InvalidCastException, which none of the catch clauses below
				// translate.
				com.dalrilia.remote.prc.collaboration.project.IXPProject arg_sourceProject = ((sourceProject==null)?null:(com.dalrilia.remote.prc.collaboration.project.IXPProject)((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper)sourceProject).getUnderlyingObject());
				com.dalrilia.remote.prc.collaboration.project.IXPProject arg_targetProject = ((targetProject==null)?null:(com.dalrilia.remote.prc.collaboration.project.IXPProject)((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper)targetProject).getUnderlyingObject());
				// A null sourceTaskLists array fails on Length with the runtime's own
				// NullReferenceException before any remote call. The converted array keeps the
				// same length and order, so three input lists fill indices 0 to 2 in both arrays.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList[] arg_sourceTaskLists = new com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList[sourceTaskLists.Length];
				for (int itr=0; itr<sourceTaskLists.Length; ++itr)
				{
					// Null elements stay null in the remote array rather than being skipped, so
					// the remote side sees the same positions. Non-null elements must be
					// TaskListWrapper instances.
					com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList converted_sourceTaskLists = ((sourceTaskLists[itr]==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList)((TaskListWrapper)sourceTaskLists[itr]).getUnderlyingObject());
					arg_sourceTaskLists[itr] = converted_sourceTaskLists;
				}
				wrappedInterface.copyTaskLists(arg_sourceProject, arg_targetProject, arg_sourceTaskLists);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				// Only the message is carried over. The remote exception object is not attached as
				// an inner exception, so its stack trace does not reach callers.
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				// Remote argument rejections surface as ArgumentException, the .NET type for
				// invalid arguments.
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPMultipleObjectException e)
			{
				// The remote call can fail for several objects at once, and this rebuilds those
				// per-object failures into a MultipleObjectException keyed by the same object ids.
				// C# rejects a catch clause placed after one for its base type, so keep the more
				// specific handlers above broader ones when adding new clauses.
				MultipleObjectException newException = new MultipleObjectException(e.GetMessage());
				int[] objectIds = e.getIds();
				for (int itr=0; itr<objectIds.Length; ++itr)
				{
					// Each id is looked up once for its own cause.
					com.dalrilia.openfoundation.util.XPException cause = e.getCauseException(objectIds[itr]);
					Exception addException;
					// The chain is tested top to bottom and the first matching type wins; a cause
					// of any type not listed becomes a plain CollaborationException. For example,
					// ids 4 and 9 with causes XPPermissionDeniedException and
					// XPIllegalStateException become entries 4 to PermissionDeniedException and 9
					// to InvalidOperationException.
					if (cause is com.dalrilia.openfoundation.util.XPIllegalStateException)
						addException = new System.InvalidOperationException(cause.GetMessage());
					else if (cause is com.dalrilia.openfoundation.util.XPNullPointerException)
						addException = new System.NullReferenceException(cause.GetMessage());
					else if (cause is com.dalrilia.openfoundation.util.XPIllegalArgumentException)
						addException = new System.ArgumentException(cause.GetMessage());
					else if (cause is com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException)
						addException = new NameAlreadyInUseException(cause.GetMessage());
					else if (cause is com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException)
						addException = new PermissionDeniedException(cause.GetMessage());
					else
						addException = new CollaborationException(cause.GetMessage());
					// Entries are added in the order getIds returns them. An empty id array yields
					// a MultipleObjectException with no entries.
					newException.AddException(objectIds[itr], addException);
				}
				// Thrown only after the loop, so the caller receives every mapped cause together.
				throw newException;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				// Remote illegal-state errors become InvalidOperationException.
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				// Collaboration failures not matched by a more specific handler above become
				// CollaborationException.
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				// Remote transport or server errors are reported as a SOAP fault with the server
				// fault code, which tells SOAP clients the failure happened on the server side.
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskFilter CreateTaskFilter()
		{
			// There is no try block here, so any exception from createTaskFilter reaches the
			// caller untranslated.
			com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter wrappedR = wrappedInterface.createTaskFilter();
			// A new TaskFilterWrapper is made on each call. Both QueryTasks overloads cast their
			// filter argument back to TaskFilterWrapper, so filters passed to them must be of that
			// type.
			Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskFilter rconverted_R =((wrappedR==null)?null: new TaskFilterWrapper(wrappedR));
			return rconverted_R;
		}

		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList CreateTaskList(Dalrilia.Remote.PRC.Collaboration.Project.IProject project, string name, string description)
		{
			// Only XPNullPointerException is translated in this method; other remote exceptions
			// reach the caller unchanged.
			try
			{
				// The same ProjectWrapper cast rule as in CopyTaskLists applies: null passes
				// through, other IProject types throw InvalidCastException.
				com.dalrilia.remote.prc.collaboration.project.IXPProject arg_project = ((project==null)?null:(com.dalrilia.remote.prc.collaboration.project.IXPProject)((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper)project).getUnderlyingObject());
				string arg_name = name;
				string arg_description = description;
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList wrappedR = wrappedInterface.createTaskList(arg_project, arg_name, arg_description);
				// The new list comes back as a TaskListWrapper, the type that RemoveTaskList,
				// SubscribeUsers and the other task-list methods cast their arguments back to.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList rconverted_R =((wrappedR==null)?null: new TaskListWrapper(wrappedR));
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
		}

		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskListFilter CreateTaskListFilter()
		{
			// There is no try block, so any exception from createTaskListFilter passes through
			// untranslated.
			com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListFilter wrappedR = wrappedInterface.createTaskListFilter();
			// QueryTaskLists casts its filter back to TaskListFilterWrapper, so filters handed to
			// it must be of that type.
			Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskListFilter rconverted_R =((wrappedR==null)?null: new TaskListFilterWrapper(wrappedR));
			return rconverted_R;
		}

		public int[] GetSubscribedUserIDs(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList taskList)
		{
			try
			{
				// A null task list is passed on as null; any non-null argument must be a
				// TaskListWrapper.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList arg_taskList = ((taskList==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList)((TaskListWrapper)taskList).getUnderlyingObject());
				int[] wrappedR = wrappedInterface.getSubscribedUserIDs(arg_taskList);
				// The array is returned exactly as received, and this method makes no copy of it.
				int[] rconverted_R = wrappedR;
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask GetTask(int taskID)
		{
			try
			{
				int arg_taskID = taskID;
				// The id is passed on unchanged. A null result is returned as null rather than
				// raising an exception.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask wrappedR = wrappedInterface.getTask(arg_taskID);
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask rconverted_R =((wrappedR==null)?null: new TaskWrapper(wrappedR));
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList GetTaskList(int taskListID)
		{
			try
			{
				int arg_taskListID = taskListID;
				// Same pattern as GetTask: the id goes straight through, and a null remote result
				// stays null.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList wrappedR = wrappedInterface.getTaskList(arg_taskListID);
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList rconverted_R =((wrappedR==null)?null: new TaskListWrapper(wrappedR));
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Lists the task lists of a project that match the filter, converting each result to a
		/// TaskListWrapper.
		/// </summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList[] QueryTaskLists(Dalrilia.Remote.PRC.Collaboration.Project.IProject project, Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskListFilter taskListFilter)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.project.IXPProject arg_project = ((project==null)?null:(com.dalrilia.remote.prc.collaboration.project.IXPProject)((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper)project).getUnderlyingObject());
				// Either argument may be null and is then passed as null; what null means is
				// decided by the remote manager.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListFilter arg_taskListFilter = ((taskListFilter==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListFilter)((TaskListFilterWrapper)taskListFilter).getUnderlyingObject());
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList[] wrappedR = wrappedInterface.queryTaskLists(arg_project, arg_taskListFilter);
				// The remote result is read for Length, so a null array from queryTaskLists fails
				// here with NullReferenceException. Null elements map to null entries at the same
				// index.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList[] rconverted_R = new Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList[wrappedR.Length];
				for (int itr=0; itr<wrappedR.Length; ++itr)
				{
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList converted_R =((wrappedR[itr]==null)?null: new TaskListWrapper(wrappedR[itr]));
					rconverted_R[itr] = converted_R;
				}
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Queries the tasks in one task list. The overload further down takes a project instead
		/// and converts arguments, results and exceptions the same way. A call whose first argument
		/// is a literal null is ambiguous between the two overloads and needs a cast.
		/// </summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] QueryTasks(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList tasklist, Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskFilter taskFilter)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList arg_tasklist = ((tasklist==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList)((TaskListWrapper)tasklist).getUnderlyingObject());
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter arg_taskFilter = ((taskFilter==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter)((TaskFilterWrapper)taskFilter).getUnderlyingObject());
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask[] wrappedR = wrappedInterface.queryTasks(arg_tasklist, arg_taskFilter);
				// The result array has the same length and order as the remote array, and each
				// non-null IXPTask gets its own new TaskWrapper.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] rconverted_R = new Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[wrappedR.Length];
				for (int itr=0; itr<wrappedR.Length; ++itr)
				{
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask converted_R =((wrappedR[itr]==null)?null: new TaskWrapper(wrappedR[itr]));
					rconverted_R[itr] = converted_R;
				}
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public void RemoveTaskList(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList taskList)
		{
			try
			{
				// Removing a null task list passes null to removeTaskList, which then decides the
				// outcome.
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList arg_taskList = ((taskList==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList)((TaskListWrapper)taskList).getUnderlyingObject());
				wrappedInterface.removeTaskList(arg_taskList);
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Subscribes the given user ids to a task list in one remote call.
		/// </summary>
		public void SubscribeUsers(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList taskList, int[] userIDs)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList arg_taskList = ((taskList==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList)((TaskListWrapper)taskList).getUnderlyingObject());
				// The caller's array reference is passed on with no copy or check made here.
				int[] arg_userIDs = userIDs;
				wrappedInterface.subscribeUsers(arg_taskList, arg_userIDs);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPMultipleObjectException e)
			{
				// Same per-id mapping as in CopyTaskLists. Keep the two blocks in step when a new
				// cause type is added.
				MultipleObjectException newException = new MultipleObjectException(e.GetMessage());
				int[] objectIds = e.getIds();
				for (int itr=0; itr<objectIds.Length; ++itr)
				{
					com.dalrilia.openfoundation.util.XPException cause = e.getCauseException(objectIds[itr]);
					Exception addException;
					if (cause is com.dalrilia.openfoundation.util.XPIllegalStateException)
						addException = new System.InvalidOperationException(cause.GetMessage());
					else if (cause is com.dalrilia.openfoundation.util.XPNullPointerException)
						addException = new System.NullReferenceException(cause.GetMessage());
					else if (cause is com.dalrilia.openfoundation.util.XPIllegalArgumentException)
						addException = new System.ArgumentException(cause.GetMessage());
					else if (cause is com.dalrilia.remote.prc.collaboration.XPNameAlreadyInUseException)
						addException = new NameAlreadyInUseException(cause.GetMessage());
					else if (cause is com.dalrilia.remote.prc.collaboration.XPPermissionDeniedException)
						addException = new PermissionDeniedException(cause.GetMessage());
					else
						addException = new CollaborationException(cause.GetMessage());
					newException.AddException(objectIds[itr], addException);
				}
				// The rebuilt exception replaces the remote one, and callers can read the failure
				// for each user id from its entries.
				throw newException;
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Queries the tasks of a whole project rather than a single task list. The null and cast
		/// rules match the task-list overload.
		/// </summary>
		public Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] QueryTasks(Dalrilia.Remote.PRC.Collaboration.Project.IProject project, Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskFilter taskFilter)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.project.IXPProject arg_project = ((project==null)?null:(com.dalrilia.remote.prc.collaboration.project.IXPProject)((Dalrilia.Remote.PRC.Collaboration.Project.ProjectWrapper)project).getUnderlyingObject());
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter arg_taskFilter = ((taskFilter==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskFilter)((TaskFilterWrapper)taskFilter).getUnderlyingObject());
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTask[] wrappedR = wrappedInterface.queryTasks(arg_project, arg_taskFilter);
				// A null array from the remote call would fail on Length here. Null elements stay
				// null at the same index.
				Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[] rconverted_R = new Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask[wrappedR.Length];
				for (int itr=0; itr<wrappedR.Length; ++itr)
				{
					Dalrilia.Remote.PRC.Collaboration.Tasklist.ITask converted_R =((wrappedR[itr]==null)?null: new TaskWrapper(wrappedR[itr]));
					rconverted_R[itr] = converted_R;
				}
				return rconverted_R;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Unlike SubscribeUsers, this method has no per-id XPMultipleObjectException mapping.
		/// Failures reach the caller through the single-exception handlers below or unchanged.
		/// </summary>
		public void UnsubscribeUsers(Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskList taskList, int[] userIDs)
		{
			try
			{
				com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList arg_taskList = ((taskList==null)?null:(com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskList)((TaskListWrapper)taskList).getUnderlyingObject());
				// The caller's array is passed by reference, as in SubscribeUsers.
				int[] arg_userIDs = userIDs;
				wrappedInterface.unsubscribeUsers(arg_taskList, arg_userIDs);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
			{
				throw new System.InvalidOperationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.remote.prc.collaboration.XPCollaborationException e)
			{
				throw new CollaborationException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		public override string ToString()
		{
			// Delegates to the wrapped object, so the text shows the remote manager's description
			// rather than this wrapper's type name.
			return wrappedInterface.ToString();
		}
	}
}
