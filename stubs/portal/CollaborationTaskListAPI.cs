// Stand-in for the collaboration server's CollaborationTaskListAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList.
// CollaborationTaskListAPI calls it): the task lists of the CollabStore projects and their tasks, with
// sub-tasks and dependencies, kept in memory. Reading needs a role in the project with at least read
// access to task lists; changes need the task list permission (CollabStore.IsAllowed) named at each call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationTaskListAPISoapBinding", Namespace = Ns)]
    public class CollaborationTaskListAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/CollaborationTaskListAPI.wsdl";
        private const string DocumentNs = "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl";
        private const int TaskListArea = 300;
        // Task list permissions the calls need (XPTaskListPermission).
        private const int CreateTasks = 300, Create = 303, Delete = 304, Edit = 305, Copy = 306, EditSecurity = 308, UpdateStatus = 310;
        // Filter codes (XPTaskAssignedToFilterType, XPTaskCompletionFilterType) and order fields (XPTaskAttribute).
        private const int Unassigned = 2, Pending = 1, Completed = 2, Overdue = 3;
        private const int NameField = 0, StatusField = 2, StartField = 3, DueField = 4, AssignedNameField = 5;

        private static readonly Dictionary<int, TaskList> lists = new Dictionary<int, TaskList>();
        private static readonly Dictionary<int, Task> tasks = new Dictionary<int, Task>();
        /// <summary>The tasks each task depends on.</summary>
        private static readonly Dictionary<int, List<int>> dependencies = new Dictionary<int, List<int>>();

        [WebMethod]
        [SoapRpcMethod("getTaskList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getTaskListReturn")]
        public TaskList getTaskList(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                TaskList l = List(in1);
                CheckRead(userID, l.containingProjectId);
                return Out(l);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getTask", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getTaskReturn")]
        public Task getTask(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Task t = Get(in1);
                CheckRead(userID, t.containingProjectId);
                return Out(t);
            }
        }

        /// <summary>Creates a task list in its project (Create) or changes a stored one (Edit; its own
        /// access levels need Edit Security). With the default security the list shows the project's levels.</summary>
        [WebMethod]
        [SoapRpcMethod("storeTaskList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeTaskListReturn")]
        public TaskList storeTaskList(string in0, TaskList in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.name == null)
                throw Store.Fault("NullPointerException", "Task list and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                TaskList old = in1.id > 0 ? List(in1.id) : null;
                if (old == null)
                {
                    CollabStore.GetProject(in1.containingProjectId);
                    Check(userID, in1.containingProjectId, Create);
                    in1.id = CollabStore.NextID();
                    in1.ownerUserId = userID;
                    in1.createdDate = DateTime.UtcNow;
                    CollabStore.Register(in1.id, in1.containingProjectId);
                }
                else
                {
                    Check(userID, old.id, Edit);
                    if (!in1.defaultSecurity && (old.defaultSecurity || in1.leaderAccessLevel != old.leaderAccessLevel
                        || in1.memberAccessLevel != old.memberAccessLevel || in1.guestAccessLevel != old.guestAccessLevel))
                        Check(userID, old.id, EditSecurity);
                    in1.containingProjectId = old.containingProjectId;
                    in1.ownerUserId = old.ownerUserId;
                    in1.createdDate = old.createdDate;
                }
                in1.lastModifiedDate = DateTime.UtcNow;
                in1.url = "/collab/tasklist/" + in1.id;
                lists[in1.id] = in1;
                return Out(in1);
            }
        }

        /// <summary>Creates a task in its task list (Create Tasks) or changes a stored one (Update Status);
        /// the dependency IDs to add and to remove change the tasks it depends on.</summary>
        [WebMethod]
        [SoapRpcMethod("storeTask", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeTaskReturn")]
        public Task storeTask(string in0, Task in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                if (in1 != null && in1.id > 0)
                {
                    Task old = Get(in1.id);
                    Check(userID, old.containingTaskListId, UpdateStatus);
                    CheckTask(in1);
                    in1.containingProjectId = old.containingProjectId;
                    in1.containingTaskListId = old.containingTaskListId;
                    in1.parentTaskId = old.parentTaskId;
                    in1.levelId = old.levelId;
                    in1.ownerUserId = old.ownerUserId;
                    in1.createdDate = old.createdDate;
                    return Save(in1);
                }
                CheckTask(in1);
                return Add(userID, List(in1.containingTaskListId), null, in1);
            }
        }

        /// <summary>Creates a task under a parent task, in the parent's task list (Create Tasks).</summary>
        [WebMethod]
        [SoapRpcMethod("createSubTask", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createSubTaskReturn")]
        public Task createSubTask(string in0, int in1, Task in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Task parent = Get(in1);
                CheckTask(in2);
                return Add(userID, List(parent.containingTaskListId), parent, in2);
            }
        }

        /// <summary>Removes a task list with its tasks (Delete).</summary>
        [WebMethod]
        [SoapRpcMethod("removeTaskList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeTaskList(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                List(in1);
                Check(userID, in1, Delete);
                foreach (Task t in tasks.Values.Where(t => t.containingTaskListId == in1).ToList())
                    Remove(t.id);
                lists.Remove(in1);
            }
        }

        /// <summary>Removes a task with its sub-tasks and the dependencies on them (Edit of the task list).</summary>
        [WebMethod]
        [SoapRpcMethod("removeTask", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeTask(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Check(userID, Get(in1).containingTaskListId, Edit);
                Remove(in1);
            }
        }

        /// <summary>The task lists of a project that match the completion type, sorted and cut to the maximum.</summary>
        [WebMethod]
        [SoapRpcMethod("queryTaskLists", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryTaskListsReturn")]
        public TaskList[] queryTaskLists(string in0, int in1, TaskListFilter in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in2 == null || in2.basicFilter == null)
                throw Store.Fault("NullPointerException", "Task list filter cannot be null.");
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                CheckRead(userID, in1);
                IEnumerable<TaskList> found = lists.Values.Where(l => l.containingProjectId == in1 && Matches(
                    tasks.Values.Where(t => t.containingTaskListId == l.id).ToList(), in2.completionType));
                return Sort(found, in2.basicFilter, ListKey).Select(Out).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("queryTasksInProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryTasksInProjectReturn")]
        public Task[] queryTasksInProject(string in0, int in1, TaskFilter in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                return Query(userID, in1, t => t.containingProjectId == in1, in2);
            }
        }

        [WebMethod]
        [SoapRpcMethod("queryTasksInTaskList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryTasksInTaskListReturn")]
        public Task[] queryTasksInTaskList(string in0, int in1, TaskFilter in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                return Query(userID, List(in1).containingProjectId, t => t.containingTaskListId == in1, in2);
        }

        /// <summary>The tasks a task depends on (in2 true) or the tasks that depend on it.</summary>
        [WebMethod]
        [SoapRpcMethod("getTaskDependenciesOrTaskDependents", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getTaskDependenciesOrTaskDependentsReturn")]
        public Task[] getTaskDependenciesOrTaskDependents(string in0, int in1, bool in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CheckRead(userID, Get(in1).containingProjectId);
                IEnumerable<int> ids = in2 ? DependenciesOf(in1) : dependencies.Where(d => d.Value.Contains(in1)).Select(d => d.Key);
                return ids.Select(id => Out(tasks[id])).ToArray();
            }
        }

        /// <summary>The direct sub-tasks of a task in the task list.</summary>
        [WebMethod]
        [SoapRpcMethod("getSubTasks", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getSubTasksReturn")]
        public Task[] getSubTasks(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CheckRead(userID, Get(in1).containingProjectId);
                return tasks.Values.Where(t => t.parentTaskId == in1 && t.containingTaskListId == in2).OrderBy(t => t.id).Select(Out).ToArray();
            }
        }

        /// <summary>Copies task lists of the source project, with their tasks, sub-tasks and dependencies,
        /// into the target project (Copy on each list, Create in the target); the caller owns the copies.</summary>
        [WebMethod]
        [SoapRpcMethod("copyTaskLists", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void copyTaskLists(string in0, int in1, int in2, int[] in3)
        {
            if (in3 == null)
                throw Store.Fault("IllegalArgumentException", "Task list IDs cannot be null.");
            CopyTaskLists(in0, in1, in2, in3, d => d);
        }

        /// <summary>As copyTaskLists, the copied tasks' start and end times moved by in4; no IDs: all the
        /// source's task lists (CollaborationProjectAPI.copyProjectContent).</summary>
        internal void CopyTaskLists(string in0, int in1, int in2, int[] in3, Func<DateTime, DateTime> in4)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                CollabStore.GetProject(in2);
                Check(userID, in2, Create);
                in3 = in3 ?? lists.Values.Where(l => l.containingProjectId == in1).Select(l => l.id).ToArray();
                foreach (int id in in3)
                {
                    if (List(id).containingProjectId != in1)
                        throw Store.Fault("IllegalArgumentException", "Task list " + id + " is not in project " + in1 + ".");
                    Check(userID, id, Copy);
                }
                foreach (int id in in3)
                {
                    TaskList copy = Out(lists[id]);
                    copy.id = 0;
                    copy.containingProjectId = in2;
                    copy.defaultSecurity = lists[id].defaultSecurity;
                    copy = storeTaskList(in0, copy);
                    Dictionary<int, int> newIDs = new Dictionary<int, int>();
                    foreach (Task t in tasks.Values.Where(t => t.containingTaskListId == id).OrderBy(t => t.levelId).ThenBy(t => t.id).ToList())
                    {
                        Task c = Out(t);
                        c.containingTaskListId = copy.id;
                        if (t.startTime != null)
                            c.startTime = in4((DateTime)t.startTime);
                        if (t.endTime != null)
                            c.endTime = in4((DateTime)t.endTime);
                        newIDs[t.id] = Add(userID, lists[copy.id], t.parentTaskId == 0 ? null : tasks[newIDs[t.parentTaskId]], c).id;
                    }
                    foreach (KeyValuePair<int, int> e in newIDs)
                        dependencies[e.Value] = DependenciesOf(e.Key).Select(d => newIDs[d]).ToList();
                }
            }
        }

        /// <summary>Links from the task list's tasks to other objects: none are made here, so always empty.</summary>
        [WebMethod]
        [SoapRpcMethod("getObjectReferences", RequestNamespace = DocumentNs, ResponseNamespace = DocumentNs)]
        [return: SoapElement("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                CheckRead(userID, List(in1).containingProjectId);
            return new ObjectReference[0];
        }

        private static TaskList List(int id)
        {
            TaskList l;
            if (!lists.TryGetValue(id, out l))
                throw Store.Fault("CollaborationException", "No task list with ID " + id + ".");
            return l;
        }

        private static Task Get(int id)
        {
            Task t;
            if (!tasks.TryGetValue(id, out t))
                throw Store.Fault("CollaborationException", "No task with ID " + id + ".");
            return t;
        }

        private static void CheckTask(Task t)
        {
            if (t == null || t.name == null || t.startTime == null || t.endTime == null)
                throw Store.Fault("NullPointerException", "Task, its name, start and end time cannot be null.");
        }

        private static void Check(int userID, int objectID, int permission)
        {
            if (!CollabStore.IsAllowed(userID, objectID, permission))
                throw Store.Fault("CollaborationException", "User " + userID + " may not do action " + permission + " on object " + objectID + ".");
        }

        /// <summary>A CollaborationException fault unless one of the user's roles in the project may read task lists.</summary>
        private static void CheckRead(int userID, int projectID)
        {
            if (!CollabStore.Roles.Any(r => r.ProjectID == projectID && r.Levels[TaskListArea] >= CollabStore.Read && CollabStore.UsersOf(r).Contains(userID)))
                throw Store.Fault("CollaborationException", "User " + userID + " may not read the task lists of project " + projectID + ".");
        }

        /// <summary>Stores a new task in the list (under the parent, one level below it).</summary>
        private static Task Add(int userID, TaskList list, Task parent, Task t)
        {
            Check(userID, list.id, CreateTasks);
            t.id = CollabStore.NextID();
            t.containingTaskListId = list.id;
            t.containingProjectId = list.containingProjectId;
            t.parentTaskId = parent == null ? 0 : parent.id;
            t.levelId = parent == null ? 0 : parent.levelId + 1;
            t.ownerUserId = userID;
            t.createdDate = DateTime.UtcNow;
            CollabStore.Register(t.id, list.containingProjectId);
            return Save(t);
        }

        /// <summary>Applies the dependency changes of the task and stores it.</summary>
        private static Task Save(Task t)
        {
            List<int> deps = DependenciesOf(t.id).ToList();
            foreach (int id in t.addTaskDependencyIds ?? new int[0])
            {
                if (id == t.id || !tasks.ContainsKey(id))
                    throw Store.Fault("IllegalArgumentException", "Task " + id + " cannot be a dependency of task " + t.id + ".");
                if (!deps.Contains(id))
                    deps.Add(id);
            }
            deps.RemoveAll(id => (t.removeTaskDependencyIds ?? new int[0]).Contains(id));
            dependencies[t.id] = deps;
            t.lastModifiedDate = DateTime.UtcNow;
            t.url = "/collab/task/" + t.id;
            t.assignedUserIds = t.assignedUserIds ?? new int[0];
            tasks[t.id] = t;
            return Out(t);
        }

        private static IEnumerable<int> DependenciesOf(int taskID)
        {
            List<int> deps;
            return dependencies.TryGetValue(taskID, out deps) ? deps : Enumerable.Empty<int>();
        }

        private static void Remove(int taskID)
        {
            if (!tasks.Remove(taskID))
                return;
            dependencies.Remove(taskID);
            foreach (List<int> deps in dependencies.Values)
                deps.Remove(taskID);
            foreach (Task sub in tasks.Values.Where(t => t.parentTaskId == taskID).ToList())
                Remove(sub.id);
        }

        private static Task[] Query(int userID, int projectID, Func<Task, bool> where, TaskFilter filter)
        {
            if (filter == null || filter.basicFilter == null)
                throw Store.Fault("NullPointerException", "Task filter cannot be null.");
            CheckRead(userID, projectID);
            IEnumerable<Task> found = tasks.Values.Where(where).Where(t =>
                (filter.assignedUserId > 0 ? t.assignedUserIds.Contains(filter.assignedUserId)
                    : filter.assignedToType != Unassigned || t.assignedUserIds.Length == 0)
                && Matches(new List<Task> { t }, filter.completionType));
            return Sort(found, filter.basicFilter, TaskKey).Select(Out).ToArray();
        }

        /// <summary>The percentage a status stands for: the codes 0-4 are the steps of 25, others a percentage.</summary>
        private static int Percent(Task t)
        {
            return t.statusId <= 4 ? t.statusId * 25 : t.statusId;
        }

        private static bool IsOverdue(Task t)
        {
            return Percent(t) < 100 && (DateTime)t.endTime < DateTime.Now;
        }

        /// <summary>Whether tasks (one task, or all of a list) match a completion type: pending when any is
        /// not completed, completed when there are some and all are, overdue when any is overdue.</summary>
        private static bool Matches(List<Task> ts, int completionType)
        {
            switch (completionType)
            {
                case Pending: return ts.Any(t => Percent(t) < 100);
                case Completed: return ts.Count > 0 && ts.All(t => Percent(t) == 100);
                case Overdue: return ts.Any(IsOverdue);
                default: return true;
            }
        }

        private static IComparable TaskKey(Task t, int field)
        {
            switch (field)
            {
                case NameField: return t.name;
                case StatusField: return Percent(t);
                case StartField: return (DateTime)t.startTime;
                case DueField: return (DateTime)t.endTime;
                case AssignedNameField:
                    lock (Store.Lock)
                        return t.assignedUserIds.Select(u => Store.Objects.FirstOrDefault(o => o.ClassID == Store.User && o.ObjectID == u))
                            .Where(o => o != null).Select(o => o.Name).OrderBy(n => n).FirstOrDefault() ?? "";
                default: return t.id;
            }
        }

        private static IComparable ListKey(TaskList l, int field)
        {
            List<Task> ts = tasks.Values.Where(t => t.containingTaskListId == l.id).ToList();
            switch (field)
            {
                case StatusField: return ts.Count == 0 ? 0 : ts.Sum(t => Percent(t)) / ts.Count;
                case StartField: return ts.Select(t => (DateTime)t.startTime).DefaultIfEmpty(DateTime.MaxValue).Min();
                case DueField: return ts.Select(t => (DateTime)t.endTime).DefaultIfEmpty(DateTime.MaxValue).Max();
                default: return l.name;
            }
        }

        private static IEnumerable<T> Sort<T>(IEnumerable<T> found, Filter filter, Func<T, int, IComparable> key)
        {
            IOrderedEnumerable<T> sorted = found.OrderBy(x => 0);
            foreach (QueryOrder order in filter.orderBy ?? new QueryOrder[0])
            {
                int field = order.fieldId;
                sorted = order.ascending ? sorted.ThenBy(x => key(x, field)) : sorted.ThenByDescending(x => key(x, field));
            }
            int max = filter.maxResultsToReturn;
            return sorted.Take(max > 0 ? max : int.MaxValue).ToList();
        }

        /// <summary>A copy to send; with the default security the levels are those of the project's roles.</summary>
        private static TaskList Out(TaskList l)
        {
            Func<int, int, int> level = (type, own) => l.defaultSecurity ? CollabStore.GetRole(l.containingProjectId, type).Levels[TaskListArea] : own;
            return new TaskList
            {
                id = l.id, containingProjectId = l.containingProjectId, name = l.name, description = l.description,
                ownerUserId = l.ownerUserId, createdDate = l.createdDate, lastModifiedDate = l.lastModifiedDate, url = l.url,
                defaultSecurity = l.defaultSecurity, leaderAccessLevel = level(CollabStore.Leader, l.leaderAccessLevel),
                memberAccessLevel = level(CollabStore.Member, l.memberAccessLevel), guestAccessLevel = level(CollabStore.Guest, l.guestAccessLevel),
            };
        }

        private static Task Out(Task t)
        {
            return new Task
            {
                id = t.id, containingProjectId = t.containingProjectId, containingTaskListId = t.containingTaskListId,
                parentTaskId = t.parentTaskId, levelId = t.levelId, name = t.name, description = t.description, notes = t.notes,
                ownerUserId = t.ownerUserId, createdDate = t.createdDate, lastModifiedDate = t.lastModifiedDate, url = t.url,
                startTime = t.startTime, endTime = t.endTime, statusId = t.statusId, riskId = t.riskId,
                assignedUserIds = t.assignedUserIds.ToArray(), addTaskDependencyIds = new int[0], removeTaskDependencyIds = new int[0],
            };
        }
    }
}
