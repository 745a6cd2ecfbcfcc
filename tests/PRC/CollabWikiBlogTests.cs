/*
 * Covers wiki pages and project blogs reached through the administrator's collaboration factory,
 * each inside a fresh project. Pages and blog entries are created by a manager, filled, stored,
 * then read back by project ID and item ID to check content, author, revision and order.
 * Annotations are added through the lower XP session API and read back through the manager.
 * Removal is checked by the removed object refusing access and by later lookups throwing.
 */
using System;
using System.Linq;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Blog;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Wiki;
using com.dalrilia.remote.prc.xp;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Collaboration wiki pages and project blogs through the session's collaboration factory.</summary>
    public class CollabWikiBlogTests
    {
        private static IProject NewProject(ICollaborationFactory factory)
        {
            IProject project = factory.GetProjectManager().CreateProject("W" + Guid.NewGuid().ToString("N"), "Made by a test");
            project.Store();
            return project;
        }

        [Fact]
        public void WikiPageIsCreatedReadListedChangedAndDeleted()
        {
            ICollaborationFactory factory = Portal.Admin().GetCollaborationFactory();
            IWikiManager manager = factory.GetWikiManager();
            IProject project = NewProject(factory);
            IWikiPage page = manager.CreateWikiPage(project.ID, "Home");
            // The page already has a positive ID before Store; the second test shows a duplicate
            // name refused even when the first page was never stored.
            Assert.True(page.ID > 0);
            page.Content = "Welcome";
            page.Store();
            Assert.Equal("administrator", page.Author);
            manager.CreateWikiPage(project.ID, "About").Store();

            IWikiPage read = manager.GetWikiPage(project.ID, page.ID);
            // After creation and one stored content change the revision is 2, and the single read
            // so far counts as one view.
            Assert.Equal(new object[] { "Welcome", "Home", "administrator", 2, 1 },
                new object[] { read.Content, read.DisplayName, read.Author, read.Revision, read.NumberViews });
            Assert.Equal(project.ID, read.ContainingProject.ID);
            Assert.Empty(read.ObjectReferences);
            // Pages come back as About, Home, not in creation order.
            Assert.Equal(new[] { "About", "Home" }, manager.GetAllWikiPages(project.ID).Select(p => p.DisplayName));

            read.Content = "Welcome back";
            read.DisplayName = "Start";
            read.Store();
            IWikiPage changed = manager.GetWikiPage(project.ID, page.ID);
            // The stored rename and content change raise the revision from 2 to 3.
            Assert.Equal(new object[] { "Welcome back", "Start", 3 }, new object[] { changed.Content, changed.DisplayName, changed.Revision });

            manager.RemoveWikiPage(changed);
            // The removed page object throws on property access instead of returning its old
            // content.
            Assert.Throws<InvalidOperationException>(() => changed.Content);
            Assert.Equal(new[] { "About" }, manager.GetAllWikiPages(project.ID).Select(p => p.DisplayName));
            Assert.Throws<CollaborationException>(() => manager.GetWikiPage(project.ID, page.ID));
        }

        [Fact]
        public void WikiPageNameIsUniqueInItsProject()
        {
            ICollaborationFactory factory = Portal.Admin().GetCollaborationFactory();
            IWikiManager manager = factory.GetWikiManager();
            IProject project = NewProject(factory);
            manager.CreateWikiPage(project.ID, "Home");

            Assert.Throws<CollaborationException>(() => manager.CreateWikiPage(project.ID, "Home"));
            // A null name fails with NullReferenceException rather than an argument exception.
            Assert.Throws<NullReferenceException>(() => manager.CreateWikiPage(project.ID, null));
        }

        [Fact]
        public void ProjectBlogEntriesAreCreatedReadListedByDateChangedAnnotatedAndRemoved()
        {
            ICollaborationFactory factory = Portal.Admin().GetCollaborationFactory();
            IBlogManager manager = factory.GetBlogManager();
            IProject project = NewProject(factory);
            IBlog blog = manager.GetBlogFromProject(project.ID);
            // The project's blog carries the project's name.
            Assert.Equal(project.Name, manager.GetBlog(project.ID, blog.ID).Name);

            IBlogEntry first = manager.CreateBlogEntry(project.ID, blog.ID);
            first.Title = "Kick-off";
            first.Content = "We start today.";
            first.Store();
            IBlogEntry second = manager.CreateBlogEntry(project.ID, blog.ID);
            second.Title = "Week one";
            second.Store();

            IBlogEntry read = manager.GetBlogEntry(project.ID, blog.ID, first.ID);
            Assert.Equal(new object[] { "Kick-off", "We start today.", "administrator", blog.ID },
                new object[] { read.Title, read.Content, read.Author, read.ContainingBlog.ID });
            DateTime now = DateTime.Now;
            // Entries in the window come newest first: Week one was stored after Kick-off.
            Assert.Equal(new[] { "Week one", "Kick-off" },
                manager.GetBlogEntries(project.ID, blog.ID, now.AddHours(-1), now.AddHours(1)).Select(e => e.Title));
            Assert.Empty(manager.GetBlogEntries(project.ID, blog.ID, now.AddDays(-2), now.AddDays(-1)));
            // A range whose start equals its end is refused as an argument error.
            Assert.Throws<ArgumentException>(() => manager.GetBlogEntries(project.ID, blog.ID, now, now));

            read.Content = "We started yesterday.";
            read.Store();
            // the wrapper layer reads annotations but adds none: add one through the session's XP layer
            IXPRemoteSession xp = XPRemoteSessionFactory.GetExplicitLoginContext(Portal.Endpoint.ToString(), "administrator", "admin");
            // The annotation added through the XP session is visible in the manager's next read of
            // the same entry.
            xp.getCollaborationFactory().getBlogManager().getBlogEntry(project.ID, blog.ID, first.ID).addAnnotation("Good luck");
            IAnnotation note = manager.GetBlogEntry(project.ID, blog.ID, first.ID).Annotations.Single();
            Assert.Equal(new[] { "Good luck", "administrator" }, new[] { note.Content, note.Author });
            // Without a date range entries also come newest first, so Last is the first entry with
            // its changed content.
            Assert.Equal("We started yesterday.", manager.GetBlogEntries(project.ID, blog.ID).Last().Content);

            manager.RemoveBlogEntry(read);
            // Only the second entry remains, and the removed entry's ID now throws.
            Assert.Equal(new[] { second.ID }, manager.GetBlogEntries(project.ID, blog.ID).Select(e => e.ID));
            Assert.Throws<CollaborationException>(() => manager.GetBlogEntry(project.ID, blog.ID, first.ID));
        }
    }
}
