/*
 * Drives project management through the collaboration factory of a fresh login per call, mostly as
 * the administrator. Projects get GUID-based names, are stored, then read back through new
 * GetProject calls so assertions see persisted state. Roles belong to a project and are stored
 * after members or access levels change; a second login shows that what it may do follows the
 * guest role's access level. Content copying is checked for shifted task dates, copied documents
 * and refusals.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Calendar;
using Dalrilia.Remote.PRC.Collaboration.Document;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Security;
using Dalrilia.Remote.PRC.Collaboration.Tasklist;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Collaboration projects, their roles and subscriptions through the session's collaboration factory.</summary>
    public class CollabProjectTests
    {
        /// <summary>
        /// Each call logs in again, so managers from separate calls share no objects; the default
        /// is the administrator account.
        /// </summary>
        private static IProjectManager Projects(string user = "administrator", string password = "admin")
        {
            return Portal.Login(user, password).GetCollaborationFactory().GetProjectManager();
        }

        private static IProject NewProject(IProjectManager projects, string name)
        {
            IProject project = projects.CreateProject(name, "Made by a test");
            project.Store();
            return project;
        }

        [Fact]
        public void ProjectIsCreatedReadQueriedChangedAndRemoved()
        {
            IProjectManager projects = Projects();
            string name = "P" + Guid.NewGuid().ToString("N");
            IProject project = NewProject(projects, name);
            // A second project whose name extends the first, so a name search for the first
            // matches both.
            NewProject(projects, name + "-b");
            IProject read = projects.GetProject(project.ID);
            Assert.Equal(name, read.Name);
            // User 1 is the owner a project gets from the administrator session, and a new project
            // starts as NotStarted.
            Assert.Equal(1, read.OwnerUserID);
            Assert.Equal(ProjectStatuses.NotStarted, read.Status);

            IProjectFilter filter = projects.CreateProjectFilter();
            filter.FilterType = ProjectFilterTypes.LeaderProjects;
            filter.NameSearchText = name;
            // Descending by name: "P…-b" sorts after "P…" because it shares the prefix and is
            // longer, so it comes first.
            filter.QueryOrders = new[] { new ProjectQueryOrder(ProjectAttributes.Name, false) };
            Assert.Equal(new[] { name + "-b", name }, projects.QueryProjects(filter).Select(p => p.Name));
            // MaximumResults caps the result count of the same filter, cutting the two matches to
            // one.
            filter.MaximumResults = 1;
            Assert.Single(projects.QueryProjects(filter));

            read.Status = ProjectStatuses.Completed;
            read.Description = "Done";
            read.Store();
            Assert.Equal("Done", projects.GetProject(project.ID).Description);
            Assert.Equal(ProjectStatuses.Completed, projects.GetProject(project.ID).Status);

            projects.RemoveProject(read);
            // A removed project reads back as null rather than throwing.
            Assert.Null(projects.GetProject(project.ID));
        }

        [Fact]
        public void RoleMembersAndTheActionsTheirRolesAllow()
        {
            IProject project = NewProject(Projects(), "R" + Guid.NewGuid().ToString("N"));
            IRole guests = project.GetRole(RoleTypes.Guest);
            // Members are added with their kind, and the member query types split them apart: 200
            // as a user, 201 as a group.
            guests.AddMember(200, MemberTypes.User);
            guests.AddMember(201, MemberTypes.Group);
            guests.Store();
            Assert.Equal(new[] { 200 }, guests.GetMemberIDs(MemberQueryTypes.NonCommunityUsers));
            Assert.Equal(new[] { 201 }, guests.GetMemberIDs(MemberQueryTypes.AllGroups));
            // The leader role holds only user 1, the creator.
            Assert.Equal(new[] { 1 }, project.GetRole(RoleTypes.Leader).GetMemberIDs(MemberQueryTypes.AllUsers));

            Assert.True(project.IsActionAllowed(ProjectPermissions.Edit));
            IProjectManager alice = Projects("alice", "wonderland");
            // Read through the second login, the project reports permissions for that user, who
            // has no edit right yet.
            IProject asGuest = alice.GetProject(project.ID);
            Assert.False(asGuest.IsActionAllowed(ProjectPermissions.Edit));
            Assert.Throws<CollaborationException>(() => alice.RemoveProject(asGuest));

            // Raising the guest role to Edit on the project area grants edit to the already held
            // guest object without a new read, but not Delete.
            guests.SetAccessLevel(FunctionalAreas.Project, AccessLevels.Edit);
            guests.Store();
            Assert.True(asGuest.IsActionAllowed(ProjectPermissions.Edit));
            Assert.False(asGuest.IsActionAllowed(ProjectPermissions.Delete));

            IProjectManager admin = Projects();
            // Metadata copying carries role membership into the unsaved new project, so guest user
            // 200 appears in the copy.
            IProject copy = admin.CopyProjectMetaData(project, admin.CreateProject(project.Name + "-copy", ""));
            Assert.Equal(new[] { 200 }, copy.GetRole(RoleTypes.Guest).GetMemberIDs(MemberQueryTypes.NonCommunityUsers));
        }

        [Fact]
        public void ContentIsCopiedWithTaskDatesShiftedByWholeWeeksAndRefusedForAStrangerOrAnUnknownProject()
        {
            ICollaborationFactory factory = Portal.Admin().GetCollaborationFactory();
            IProjectManager projects = factory.GetProjectManager();
            IProject source = NewProject(projects, "C" + Guid.NewGuid().ToString("N")), target = NewProject(projects, source.Name + "-b");
            DateTime start = new DateTime(2030, 3, 1, 12, 0, 0);
            source.StartDate = start;
            source.Store();
            target.StartDate = start.AddDays(19);
            target.Store();
            ITaskListManager lists = factory.GetTaskListManager();
            ITaskList list = lists.CreateTaskList(source, "Launch", "Launch plan");
            list.Store();
            list.CreateTask("Design", "Design it", start, start.AddDays(5)).Store();
            IDocumentManager docs = factory.GetDocumentManager();
            IDocumentFolder specs = docs.InsertNewFolder(docs.GetTopLevelFolder(source), docs.CreateNewFolder("Specs", ""), true);
            docs.InsertNewDocument(specs, docs.CreateNewDocument("plan.txt", ""), "First draft", new MemoryStream(Encoding.UTF8.GetBytes("Plan")), "en", true);

            // The target starts 19 days after the source, and ByWeek keeps whole weeks only, so 19
            // days becomes 14 and the Design task starts at start plus 14 days.
            projects.CopyProjectContent(source, target, DateShiftTypes.ByWeek, TimeZone.CurrentTimeZone, "Copied");
            ITask task = lists.QueryTasks(lists.QueryTaskLists(target, lists.CreateTaskListFilter()).Single(), lists.CreateTaskFilter()).Single();
            Assert.Equal("Design", task.Name);
            Assert.Equal(start.AddDays(14), task.StartTime);
            IDocumentFolder folder = docs.QueryFolders(docs.GetTopLevelFolder(target), docs.CreateDocumentFolderFilter()).Single();
            IDocument plan = docs.QueryDocuments(folder, docs.CreateDocumentFilter()).Single();
            Assert.Equal(target.Name + "/Specs/plan.txt", plan.GetPath("/"));
            Assert.Equal("Plan", new StreamReader(plan.GetContentAsInputStream()).ReadToEnd());
            // The copied document has a single version whose comment is the one passed to the
            // copy, not "First draft".
            Assert.Equal("Copied", plan.GetVersionHistory().Single().Comments);

            IProjectManager alice = Projects("alice", "wonderland");
            // The second login has no role in either project, so the copy is refused.
            Assert.Throws<CollaborationException>(() => alice.CopyProjectContent(alice.GetProject(source.ID), alice.GetProject(target.ID),
                DateShiftTypes.None, TimeZone.CurrentTimeZone, ""));
            // After removal the held target object still carries its ID, and copying into it
            // throws the same exception.
            projects.RemoveProject(projects.GetProject(target.ID));
            Assert.Throws<CollaborationException>(() => projects.CopyProjectContent(source, target, DateShiftTypes.None, TimeZone.CurrentTimeZone, ""));
        }

        [Fact]
        public void UsersAreSubscribedToTheProjectAndUnsubscribed()
        {
            IProjectManager projects = Projects();
            IProject project = NewProject(projects, "S" + Guid.NewGuid().ToString("N"));
            // Subscribed IDs come back in the order given, and unsubscribing removes only the
            // listed users.
            projects.SubscribeUsers(project, new[] { 1, 200 }, true);
            Assert.Equal(new[] { 1, 200 }, projects.GetSubscribedUserIDs(project));
            projects.UnsubscribeUsers(project, new[] { 1 });
            Assert.Equal(new[] { 200 }, projects.GetSubscribedUserIDs(project));
        }

        [Fact]
        public void ProjectIdThatDoesNotExistReadsAsNull()
        {
            // An unknown project ID yields null rather than an exception.
            Assert.Null(Projects().GetProject(999999));
        }
    }
}
