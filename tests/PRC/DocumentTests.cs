/*
 * These tests submit remote and web-link documents into the fixed folders and data source named in
 * the summary. They read and change document properties by numeric code, and query the contents,
 * containing folders and ACLs of folders. Each document made is removed through RemoveDocuments
 * before the test ends. Names turns any object query into its row names in row order, so folder
 * contents can be compared as arrays.
 */
using System;
using System.Linq;
using Dalrilia.Remote.PRC;
using com.dalrilia.remote.prc.procedural.xp;
using Xunit;

namespace Backend.Tests.PRC
{
    /// <summary>Documents and document folders through the session (the stand-in's folders: root 1,
    /// \Sales 701, \Sales\Reports 702, \Marketing 703; data source 101; document properties 1 name,
    /// 2 description, 3 expiry).</summary>
    public class DocumentTests
    {
        /// <summary>
        /// Reads rows 0 to GetRowCount()-1 in order. A query with no rows gives an empty array.
        /// </summary>
        private static string[] Names(IObjectQuery query)
        {
            string[] names = new string[query.GetRowCount()];
            for (int i = 0; i < names.Length; i++)
                names[i] = query.GetRow(i).GetName();
            return names;
        }

        [Fact]
        public void SubmittedDocumentsAreReadChangedQueriedAndDeleted()
        {
            IDocumentManager docs = Portal.Admin().GetDocumentManager();
            // The remote document is placed in two folders at once, 702 and 703, which
            // QueryContainingFolders reports later.
            IRemoteDocument remote = docs.CreateRemoteDocument(new[] { 702, 703 }, 101, "http://127.0.0.1/files/forecast.pdf", true);
            remote.SetType("urn:types", "pdf");
            remote.SetOverrideDescription("Quarterly forecast");
            // Save returns the new document's ID, and every later call uses it.
            int remoteID = remote.Save();
            IWebLinkDocument link = docs.CreateWebLinkDocument(702, 101, "http://127.0.0.1/news/");
            link.SetOverrideName("Sales news");
            int linkID = link.Save();

            IDocumentProperties props = docs.QueryDocumentProperties(remoteID);
            // No override name was set, so property 1 (name) reads back as the last segment of the
            // URL, "forecast.pdf".
            Assert.Equal("forecast.pdf", props.GetStringValue(1));
            // The change lives only in the local property set until UpdateDocumentProperties
            // writes it; the second query confirms it was stored.
            props.SetStringValue(2, "Yearly forecast");
            docs.UpdateDocumentProperties(remoteID, props);
            Assert.Equal("Yearly forecast", docs.QueryDocumentProperties(remoteID).GetStringValue(2));

            // Folder 702 lists both documents in that order, and the web link appears under its
            // override name.
            Assert.Equal(new[] { "forecast.pdf", "Sales news" }, Names(docs.CreateQuery(702).Execute()));
            Assert.Equal(702, docs.CreateQuery(702).Execute().GetRow(0).GetParentFolderID());
            // The last-access code reads back as last access, not as the parent folder.
            Assert.Same(XPDocumentProperty.LastAccess, XPDocumentProperty.parse(DocumentProperty.LastAccess.intValue()));
            // Containing folders come back as folder names, not paths: Reports for 702 and
            // Marketing for 703.
            Assert.Equal(new[] { "Reports", "Marketing" }, Names(docs.QueryContainingFolders(remoteID)));

            // An ACL is edited as a fetched copy and takes effect only through UpdateACL; user 200
            // then reads back with EDIT.
            IACL acl = docs.QueryACL(linkID);
            acl.AddUserEntry(200, AccessLevel.EDIT);
            docs.UpdateACL(linkID, acl);
            Assert.Equal(AccessLevel.EDIT, docs.QueryACL(linkID).GetUserEntry(200).GetAccessLevel());

            // Both IDs are removed in one call. Folder 702 is then empty, given that no other
            // document sits there.
            docs.RemoveDocuments(new[] { remoteID, linkID });
            Assert.Empty(Names(docs.CreateQuery(702).Execute()));
        }

        [Fact]
        public void ExpiryDateSetIsStoredAndNeverExpiresClearsIt()
        {
            IDocumentManager docs = Portal.Admin().GetDocumentManager();
            int id = docs.CreateWebLinkDocument(701, 101, "http://127.0.0.1/expiring/").Save();
            // The expiry is exact to the second and is compared for equality with property 3
            // (expiry).
            DateTime expires = new DateTime(2031, 5, 6, 12, 30, 15);
            docs.SetExpirationDate(id, expires);
            Assert.Equal(expires, docs.QueryDocumentProperties(id).GetDateValue(3));
            // SetNeverExpires clears property 3, so HasValue is false instead of holding some far
            // date.
            docs.SetNeverExpires(id);
            Assert.False(docs.QueryDocumentProperties(id).HasValue(3));
            docs.RemoveDocuments(new[] { id });
        }

        [Fact]
        public void RefreshIntervalMustLieFrom1To999()
        {
            IDocumentManager docs = Portal.Admin().GetDocumentManager();
            int id = docs.CreateWebLinkDocument(701, 101, "http://127.0.0.1/refreshed/").Save();
            // 999 days is the largest value the refresh rate accepts; 1000 throws
            // ArgumentException.
            docs.SetRefreshRate(id, new TimeInterval(999, TimeIntervalUnit.Day), false);
            TimeInterval week = new TimeInterval(1, TimeIntervalUnit.Week);
            // After the call, the interval that was passed still reports Week as its unit.
            docs.SetBrokenLinkDeletionTime(id, week);
            Assert.Same(TimeIntervalUnit.Week, week.GetUnit());
            Assert.Throws<ArgumentException>(() => docs.SetRefreshRate(id, new TimeInterval(1000, TimeIntervalUnit.Day), false));
            docs.RemoveDocuments(new[] { id });
        }

        [Fact]
        public void FolderTreeIsReadFromRootByPathAndBySubfolders()
        {
            IDocumentFolderManager folders = Portal.Admin().GetDocumentFolderManager();
            Assert.Equal(1, folders.GetRootFolder().GetID());
            // Path lookup ignores case: "\\sales" finds the folder named Sales.
            IObjectQueryRow reports = folders.GetFolder("\\sales\\Reports");
            Assert.Equal(702, reports.GetID());
            Assert.Equal(701, reports.GetParentFolderID());
            // The Path property gives the stored casing, "\\Sales\\Reports", not the casing used
            // in the lookup.
            Assert.Equal("\\Sales\\Reports", reports.GetStringValue(DocumentFolderProperty.Path));
            Assert.Equal("\\Marketing", folders.GetFolder(703).GetStringValue(DocumentFolderProperty.Path));
            Assert.Equal("Sales", folders.GetFolder(701).GetName());
            // A path that does not exist gives null rather than an exception.
            Assert.Null(folders.GetFolder("\\Nowhere"));
            // Only the first two subfolders of root 1 are compared, because imports may add more
            // after them.
            Assert.Equal(new[] { "Sales", "Marketing" }, Names(folders.GetSubFolders(1)).Take(2)); // imports may add more
        }

        [Fact]
        public void UnknownDocumentIsRefusedByThePortal()
        {
            IDocumentManager docs = Portal.Admin().GetDocumentManager();
            // Querying an ID that does not exist raises PortalException from the portal.
            Assert.Throws<PortalException>(() => docs.QueryDocumentProperties(99999));
        }
    }
}
