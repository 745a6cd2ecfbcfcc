/*
 * These tests build small XML packages in memory, import them through the migration manager, and
 * confirm the result with a community search. The migration manager is reached by casting the
 * session to RemoteSessionWrapper. Each test puts a new GUID-based word into object names, so the
 * search counts only that test's own imports. The tests cover import from a file, the overwrite
 * flag, refusal of whole malformed packages, and reading an imported document folder back by path.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Dalrilia.Remote.PRC;
using Dalrilia.Remote.PRC.Migration;
using Dalrilia.Remote.PRC.Search;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Package import through the session's migration manager (a DIME attachment) against the portal stand-in.</summary>
    public class MigrationTests
    {
        /// <summary>
        /// Builds a package holding one object of class 512. uuid and name are pasted into the
        /// attributes without escaping, so callers pass text free of quotes and angle brackets.
        /// </summary>
        private static byte[] Package(string uuid, string name)
        {
            return Encoding.UTF8.GetBytes("<package><object class=\"512\" uuid=\"" + uuid + "\" name=\"" + name + "\" description=\"Imported\" /></package>");
        }

        /// <summary>The names of the communities the stand-in holds whose name has the word.</summary>
        private static string[] Names(IRemoteSession session, string word)
        {
            ISearchResponse response;
            // Reuses SearchTests.Search, which looks only at communities ordered by name. The
            // response is not needed here and is left unused.
            return SearchTests.Search(session.GetSearchFactory(), r => r.SetQuery(word), out response).Select(h => h.GetName()).ToArray();
        }

        [Fact]
        public void ImportFromAFileAddsItsObjects()
        {
            IRemoteSession session = SearchTests.Login();
            // GetTempFileName creates an empty file, and WriteAllBytes overwrites it with the
            // package.
            string word = "F" + Guid.NewGuid().ToString("N"), path = Path.GetTempFileName();
            File.WriteAllBytes(path, Package("{" + Guid.NewGuid() + "}", "Archive " + word));
            ((RemoteSessionWrapper)session).GetMigrationManager().ImportPackage(path);
            // The file is deleted right after ImportPackage returns, so the import must have read
            // it during the call.
            File.Delete(path);
            Assert.Equal(new[] { "Archive " + word }, Names(session, word));
        }

        [Fact]
        public void ImportFromAStreamOverwritesObjectsOnlyWhenAsked()
        {
            IRemoteSession session = SearchTests.Login();
            IMigrationManager manager = ((RemoteSessionWrapper)session).GetMigrationManager();
            // Both imports use the same UUID, so the second one targets the object the first
            // created.
            string word = "S" + Guid.NewGuid().ToString("N"), uuid = "{" + Guid.NewGuid() + "}";
            manager.ImportPackage(new MemoryStream(Package(uuid, "First " + word)));
            // With overwrite false, the second import leaves the first name in place.
            manager.ImportPackage(new MemoryStream(Package(uuid, "Second " + word)), false);
            Assert.Equal(new[] { "First " + word }, Names(session, word));
            // With overwrite true, the same package replaces the name, and the search shows only
            // the new one.
            manager.ImportPackage(new MemoryStream(Package(uuid, "Second " + word)), true);
            Assert.Equal(new[] { "Second " + word }, Names(session, word));
        }

        [Fact]
        public void MissingFileAndMalformedPackagesAreRefusedWhole()
        {
            IMigrationManager manager = ((RemoteSessionWrapper)SearchTests.Login()).GetMigrationManager();
            // A .pte path that does not exist raises MigrationException rather than a file I/O
            // exception.
            Assert.Throws<MigrationException>(() => manager.ImportPackage(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pte")));
            Assert.Throws<InvalidFormatException>(() => manager.ImportPackage(new MemoryStream(Encoding.UTF8.GetBytes("not a package"))));
            // Each malformed package holds this good object followed by a bad one: one lacking a
            // uuid, one with a non-numeric class, and one with an archive root in place of
            // package.
            string word = "M" + Guid.NewGuid().ToString("N"), good = "<object class=\"512\" uuid=\"{" + Guid.NewGuid() + "}\" name=\"" + word + "\" />";
            foreach (string package in new[] { "<package>" + good + "<object class=\"512\" name=\"x\" /></package>",
                "<package>" + good + "<object class=\"community\" uuid=\"{" + Guid.NewGuid() + "}\" /></package>", "<archive>" + good + "</archive>" })
                Assert.Throws<InvalidFormatException>(() => manager.ImportPackage(new MemoryStream(Encoding.UTF8.GetBytes(package))));
            // None of the three packages left the good object behind, so a bad package is refused
            // whole.
            Assert.Empty(Names(SearchTests.Login(), word));
        }

        [Fact]
        public void ImportedDocumentFolderReadsBackItsPath()
        {
            IRemoteSession session = SearchTests.Login();
            string name = "Folder " + Guid.NewGuid().ToString("N");
            ((RemoteSessionWrapper)session).GetMigrationManager().ImportPackage(new MemoryStream(Encoding.UTF8.GetBytes(
                "<package><object class=\"17\" uuid=\"{" + Guid.NewGuid() + "}\" name=\"" + name + "\" /></package>")));
            // The imported object is found by the document folder manager at root path "\\" plus
            // its name, and its Path property reads back the same.
            IObjectQueryRow folder = session.GetDocumentFolderManager().GetFolder("\\" + name);
            Assert.Equal("\\" + name, folder.GetStringValue(DocumentFolderProperty.Path));
        }
    }
}
