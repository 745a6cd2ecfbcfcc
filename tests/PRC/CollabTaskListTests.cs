/*
 * Works task lists and their tasks through the collaboration factory. A list is made in a stored
 * project and stored before tasks are created on it, and each task is stored after its fields and
 * links are set. Tasks form a tree through sub-tasks and a graph through dependencies, and queries
 * take a list or a whole project plus a filter. The second test shows list visibility and rights
 * following project roles, with a second login as the outsider.
 */
using System;
using System.Linq;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;
using Dalrilia.Remote.PRC.Collaboration.Tasklist;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Collaboration task lists and their tasks through the session's collaboration factory.</summary>
    public class CollabTaskListTests
    {
        /// <summary>
        /// All tasks start at the same instant, so due dates differ only by the day counts passed
        /// in.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2030, 3, 1, 9, 0, 0);

        private static ICollaborationFactory Factory(string user = "administrator", string password = "admin")
        {
            return Portal.Login(user, password).GetCollaborationFactory();
        }

        private static IProject NewProject(ICollaborationFactory factory)
        {
            IProject project = factory.GetProjectManager().CreateProject("T" + Guid.NewGuid().ToString("N"), "Made by a test");
            project.Store();
            return project;
        }

        private static ITask NewTask(ITaskList list, string name, int days)
        {
            ITask task = list.CreateTask(name, name + " work", Start, Start.AddDays(days));
            task.Store();
            return task;
        }

        [Fact]
        public void TaskListWithTasksSubTaskAndDependencyIsQueriedChangedCopiedAndPruned()
        {
            ICollaborationFactory factory = Factory();
            ITaskListManager manager = factory.GetTaskListManager();
            IProject project = NewProject(factory);
            ITaskList list = manager.CreateTaskList(project, "Launch", "Launch plan");
            list.Store();
            ITask design = NewTask(list, "Design", 5);
            ITask build = list.CreateTask("Build", "Build it", Start, Start.AddDays(9));
            // Build is assigned to user 200 and depends on Design; both links are saved by the
            // Store below.
            build.AddAssignedUser(200);
            build.AddDependentTask(design);
            build.Store();
            // The sub-task is never stored explicitly, yet the assertions below find it under its
            // parent and in queries.
            ITask sketch = design.CreateSubTask("Sketch", "First sketch", Start, Start.AddDays(1));

            Assert.Equal("Launch", manager.GetTaskList(list.ID).Name);
            Assert.Equal(new[] { sketch.ID }, manager.GetTask(design.ID).SubTasks.Select(t => t.ID));
            Assert.Equal(1, sketch.Level);
            Assert.Equal(design.ID, sketch.GetParentTask().ID);
            Assert.Equal(new[] { design.ID }, manager.GetTask(build.ID).GetTaskDependencies().Select(t => t.ID));
            // The dependency is seen from both ends: Build lists Design as a dependency and Design
            // lists Build as a dependent.
            Assert.Equal(new[] { build.ID }, design.GetTaskDependents().Select(t => t.ID));

            ITask read = manager.GetTask(design.ID);
            read.Status = TaskStatuses.Completed;
            read.Risk = TaskRisks.High;
            read.Store();
            Assert.Equal(TaskStatuses.Completed, manager.GetTask(design.ID).Status);
            Assert.Equal(TaskRisks.High, manager.GetTask(design.ID).Risk);

            ITaskFilter assigned = manager.CreateTaskFilter();
            assigned.AssignedUserID = 200;
            // Only Build has user 200 assigned, so the assignment filter returns it alone.
            Assert.Equal(new[] { "Build" }, manager.QueryTasks(list, assigned).Select(t => t.Name));
            ITaskFilter completed = manager.CreateTaskFilter();
            completed.CompletionType = TaskCompletionFilterTypes.Completed;
            // Queried over the whole project; Design is the only task marked Completed above.
            Assert.Equal(new[] { "Design" }, manager.QueryTasks(project, completed).Select(t => t.Name));
            ITaskFilter pending = manager.CreateTaskFilter();
            pending.CompletionType = TaskCompletionFilterTypes.Pending;
            // Pending leaves Build, due at start plus 9 days, and Sketch, due at start plus 1 day;
            // descending due-date order puts Build first.
            pending.QueryOrders = new[] { new TaskQueryOrder(TaskAttributes.DueDate, false) };
            Assert.Equal(new[] { "Build", "Sketch" }, manager.QueryTasks(list, pending).Select(t => t.Name));

            IProject target = NewProject(factory);
            manager.CopyTaskLists(project, target, new[] { list });
            ITaskList copy = manager.QueryTaskLists(target, manager.CreateTaskListFilter()).Single();
            Assert.Equal("Launch", copy.Name);
            ITask[] copied = manager.QueryTasks(copy, manager.CreateTaskFilter());
            // The default filter returns the copied tasks as Build, Design, Sketch, so copied[0]
            // is Build, and none keeps an original ID.
            Assert.Equal(new[] { "Build", "Design", "Sketch" }, copied.Select(t => t.Name));
            Assert.DoesNotContain(copied, t => new[] { design.ID, build.ID, sketch.ID }.Contains(t.ID));
            // Build's copied dependency points to the copied Design, not the original.
            Assert.Equal("Design", copied[0].GetTaskDependencies().Single().Name);

            // Removing Design takes its sub-task with it and drops Build's dependency on it; the
            // sub-task's ID then throws.
            list.RemoveTask(design);
            Assert.Equal(new[] { "Build" }, manager.QueryTasks(list, manager.CreateTaskFilter()).Select(t => t.Name));
            Assert.Empty(manager.GetTask(build.ID).GetTaskDependencies());
            Assert.Throws<CollaborationException>(() => manager.GetTask(sketch.ID));
        }

        [Fact]
        public void TaskListActionsFollowTheRolesAndSubscriptionsAreKept()
        {
            ICollaborationFactory factory = Factory();
            ITaskListManager manager = factory.GetTaskListManager();
            IProject project = NewProject(factory);
            ITaskList list = manager.CreateTaskList(project, "Chores", "Weekly chores");
            list.Store();
            // The leader role gets Admin access on the new list, which allows Delete.
            Assert.Equal(AccessLevels.Admin, list.GetAccessLevel(RoleTypes.Leader));
            Assert.True(list.IsActionAllowed(TaskListPermissions.Delete));

            ITaskListManager asAlice = Factory("alice", "wonderland").GetTaskListManager();
            // Before joining any role the second login cannot even read the list.
            Assert.Throws<CollaborationException>(() => asAlice.GetTaskList(list.ID));
            IRole guests = project.GetRole(RoleTypes.Guest);
            // Adding user 200 as a guest is what makes the list readable to the second login,
            // though guests may not create tasks.
            guests.AddMember(200, MemberTypes.User);
            guests.Store();
            ITaskList seen = asAlice.GetTaskList(list.ID);
            Assert.False(seen.IsActionAllowed(TaskListPermissions.CreateTasks));
            // CreateTask itself succeeds; the refusal comes when Store is called.
            Assert.Throws<CollaborationException>(() => seen.CreateTask("Sweep", "Sweep", Start, Start).Store());

            manager.SubscribeUsers(list, new[] { 1, 200 });
            manager.UnsubscribeUsers(list, new[] { 1 });
            Assert.Equal(new[] { 200 }, manager.GetSubscribedUserIDs(list));
        }

        [Fact]
        public void TaskListIdThatDoesNotExistIsRefused()
        {
            // Unlike projects, an unknown task list ID throws rather than returning null.
            Assert.Throws<CollaborationException>(() => Factory().GetTaskListManager().GetTaskList(999999));
        }
    }
}
