/*
 * Exercises the document side of the collaboration factory as the administrator. Each test makes a
 * uniquely named project, takes its top-level folder and inserts documents through the document
 * manager. State is read back through fresh lookups by ID, not through the objects already held.
 * Check-out and check-in must alternate on a document, and the second test shows that a stale copy
 * and a login without rights are refused with different exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Document;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Collaboration document folders and documents, their versions and content (WSE attachments).</summary>
    public class CollabDocumentTests
    {
        /// <summary>
        /// The GUID in "N" form is 32 hex digits with no hyphens, so no two runs share a project
        /// name; Store persists the project so later lookups by ID find it.
        /// </summary>
        private static IProject NewProject(ICollaborationFactory factory)
        {
            IProject project = factory.GetProjectManager().CreateProject("F" + Guid.NewGuid().ToString("N"), "Made by a test");
            project.Store();
            return project;
        }

        /// <summary>
        /// Every document made here gets "First draft" as its first version comment, which the
        /// version-history assertion relies on.
        /// </summary>
        private static IDocument Insert(IDocumentManager docs, IDocumentFolder folder, string name, byte[] content)
        {
            return docs.InsertNewDocument(folder, docs.CreateNewDocument(name, name + " text"), "First draft", new MemoryStream(content), "en", true);
        }

        /// <summary>
        /// Drains the stream to its end into a byte array so content can be compared element by
        /// element with Assert.Equal.
        /// </summary>
        private static byte[] Read(Stream stream)
        {
            MemoryStream bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return bytes.ToArray();
        }

        [Fact]
        public void DocumentIsInsertedCheckedOutAndInReadBackCopiedAndRemoved()
        {
            ICollaborationFactory factory = Portal.Admin().GetCollaborationFactory();
            IProject project = NewProject(factory);
            IDocumentManager docs = factory.GetDocumentManager();
            IDocumentFolder top = docs.GetTopLevelFolder(project);
            IDocumentFolder specs = docs.InsertNewFolder(top, docs.CreateNewFolder("Specs", "Specifications"), true);
            // The path joins the project name and folder names with the given separator, so the
            // top-level folder shows as the project name itself.
            Assert.Equal(project.Name + "/Specs", docs.GetDocumentFolder(specs.ID).GetPath("/"));

            // The first version holds a zero byte, 255 and a CR LF pair, and the second a
            // non-ASCII character, so only a byte-exact round trip passes; é takes two bytes in
            // UTF-8, making the second length 15.
            byte[] first = { 0, 1, 2, 255, 13, 10 }, second = Encoding.UTF8.GetBytes("Second draft \u00e9");
            IDocument plan = Insert(docs, specs, "plan.txt", first);
            docs.CheckOutDocument(plan);
            Assert.True(docs.GetDocument(plan.ID).CheckedOut);
            docs.CheckInDocument(plan, "Second draft", new MemoryStream(second), "en", false);
            Assert.False(docs.GetDocument(plan.ID).CheckedOut);
            // History holds one entry per stored version, oldest first, the insert included.
            Assert.Equal(new[] { "First draft", "Second draft" }, plan.GetVersionHistory().Select(v => v.Comments));
            Assert.Equal(new long[] { first.Length, second.Length }, plan.GetVersionHistory().Select(v => v.NumberBytes));
            // With no version number the latest content comes back; version 1 is the inserted
            // content, so numbering starts at one.
            Assert.Equal(second, Read(plan.GetContentAsInputStream()));
            Assert.Equal(first, Read(plan.GetContentAsInputStream(1)));

            IDocumentFilter filter = docs.CreateDocumentFilter();
            Assert.Equal(new[] { "plan.txt" }, docs.QueryDocuments(specs, filter).Select(d => d.Name));
            // A folder query lists only documents directly in that folder, so the top-level folder
            // is empty until the copy below.
            Assert.Empty(docs.QueryDocuments(top, filter));
            // Copies the listed documents and no folders from specs into top; the copy carries the
            // latest content, not the first version.
            docs.CopyToFolder(specs, top, new[] { plan }, new IDocumentFolder[0], true, "Copied");
            IDocument copy = docs.QueryDocuments(top, filter).Single();
            Assert.Equal(project.Name + "/plan.txt", copy.GetPath("/"));
            Assert.Equal(second, Read(copy.GetContentAsInputStream()));

            // The ID is kept so the lookup can be tried after removal, where a removed ID throws
            // ArgumentException rather than returning null.
            int removed = plan.ID;
            docs.RemoveDocument(plan);
            Assert.Empty(docs.QueryDocuments(specs, filter));
            Assert.Throws<ArgumentException>(() => docs.GetDocument(removed));
        }

        [Fact]
        public void CheckOutOfADocumentAlreadyCheckedOutOrByAUserWithoutTheRightIsRefused()
        {
            ICollaborationFactory factory = Portal.Admin().GetCollaborationFactory();
            IDocumentManager docs = factory.GetDocumentManager();
            IDocument doc = Insert(docs, docs.GetTopLevelFolder(NewProject(factory)), "notes.txt", new byte[] { 42 });
            // A second object for the same document, read while it is still checked in, so its
            // CheckedOut flag stays false after the check-out below.
            IDocument readBefore = docs.GetDocument(doc.ID);
            docs.CheckOutDocument(doc);
            // The object knows it is checked out: refused before any call.
            Assert.Throws<InvalidOperationException>(() => docs.CheckOutDocument(doc));
            // A copy read before the check-out does not: the server refuses it.
            Assert.Throws<CollaborationException>(() => docs.CheckOutDocument(readBefore));

            // Undoing the check-out leaves permission as the only reason the next check-out can be
            // refused.
            docs.UndoDocumentCheckout(doc);
            // A second login that has not been added to any role of this fresh project.
            IDocumentManager alice = Portal.Login("alice", "wonderland").GetCollaborationFactory().GetDocumentManager();
            Assert.Throws<PermissionDeniedException>(() => alice.CheckOutDocument(alice.GetDocument(doc.ID)));
        }
    }
}
