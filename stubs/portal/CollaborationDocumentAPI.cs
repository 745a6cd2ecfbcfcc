// Stand-in for the collaboration server's CollaborationDocumentAPI SOAP service (RPC/encoded, as the
// client proxies com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument.
// CollaborationDocumentAPI and CollaborationDocumentAPIWse call it): the document folders of the
// CollabStore projects (a project's top folder has the project's projectFolderID), their documents,
// each document's versions and their content, kept in memory. Content comes as the request's DIME
// attachment (insertNewDocument, checkInDocument) and goes back as the answer's (getDocumentContent);
// see DimeModule. Changes need the document or folder permission (CollabStore.IsAllowed) named at each call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationDocumentAPISoapBinding", Namespace = Ns)]
    public class CollaborationDocumentAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl";
        // Permissions the calls need (XPDocumentPermission, XPDocumentFolderPermission).
        private const int CheckOut = 400, Copy = 402, Edit = 403, Delete = 407,
            InsertDocuments = 500, CopyFolder = 501, EditFolder = 502, InsertSubfolders = 503, DeleteFolder = 506;
        // Filter codes (XPDocumentFilterType) and order fields (XPDocumentAttribute, XPDocumentFolderAttribute).
        private const int CheckedOutByUser = 1, LastCheckedInByUser = 2;
        private const int NameField = 0, ModifiedField = 1, TypeField = 2, AuthorField = 3, BytesField = 4;

        /// <summary>A document with its versions (1, 2, ...), their bytes and who has it checked out (0: nobody).</summary>
        private class Entry
        {
            public Document Doc;
            public List<DocumentVersion> Versions = new List<DocumentVersion>();
            public List<byte[]> Data = new List<byte[]>();
            public int CheckedOutBy;
        }

        private static readonly Dictionary<int, DocumentFolder> folders = new Dictionary<int, DocumentFolder>();
        private static readonly Dictionary<int, Entry> documents = new Dictionary<int, Entry>();

        [WebMethod]
        [SoapRpcMethod("getDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDocumentReturn")]
        public Document getDocument(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                return Out(Get(in1));
        }

        [WebMethod]
        [SoapRpcMethod("getDocumentFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDocumentFolderReturn")]
        public DocumentFolder getDocumentFolder(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                return Out(Folder(in1));
        }

        /// <summary>The project's top folder, named like the project, made on first use.</summary>
        [WebMethod]
        [SoapRpcMethod("getTopLevelDocumentFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getTopLevelDocumentFolderReturn")]
        public DocumentFolder getTopLevelDocumentFolder(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject.Project p = CollabStore.GetProject(in1);
                DocumentFolder f;
                if (!folders.TryGetValue(p.projectFolderID, out f))
                {
                    DateTime now = DateTime.UtcNow;
                    folders[p.projectFolderID] = f = new DocumentFolder
                    {
                        id = p.projectFolderID, containingProjectId = p.id, name = p.name, description = p.description ?? "",
                        ownerUserId = p.ownerUserId, createdDate = now, lastModifiedDate = now, defaultSecurity = true,
                        leaderAccessLevel = CollabStore.Admin, memberAccessLevel = CollabStore.Edit, guestAccessLevel = CollabStore.Read
                    };
                }
                return Out(f);
            }
        }

        /// <summary>Changes a document's own fields; its access levels only when updateSecurity is set.</summary>
        [WebMethod]
        [SoapRpcMethod("storeDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeDocumentReturn")]
        public Document storeDocument(string in0, Document in1, bool in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.name == null)
                throw Store.Fault("NullPointerException", "Document and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                Document d = Get(in1.id).Doc;
                CollabStore.CheckAllowed(userID, d.id, Edit);
                d.name = in1.name;
                d.description = in1.description;
                d.author = in1.author;
                d.contentType = in1.contentType ?? d.contentType;
                if (in2)
                    Secure(d, in1);
                d.lastModifiedDate = DateTime.UtcNow;
                return Out(Get(d.id));
            }
        }

        [WebMethod]
        [SoapRpcMethod("storeDocumentFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeDocumentFolderReturn")]
        public DocumentFolder storeDocumentFolder(string in0, DocumentFolder in1, bool in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.name == null)
                throw Store.Fault("NullPointerException", "Folder and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                DocumentFolder f = Folder(in1.id);
                CollabStore.CheckAllowed(userID, f.id, EditFolder);
                f.name = in1.name;
                f.description = in1.description;
                if (in2)
                {
                    f.defaultSecurity = in1.defaultSecurity;
                    f.leaderAccessLevel = in1.leaderAccessLevel;
                    f.memberAccessLevel = in1.memberAccessLevel;
                    f.guestAccessLevel = in1.guestAccessLevel;
                }
                f.lastModifiedDate = DateTime.UtcNow;
                return Out(f);
            }
        }

        [WebMethod]
        [SoapRpcMethod("removeDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeDocument(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Get(in1);
                CollabStore.CheckAllowed(userID, in1, Delete);
                documents.Remove(in1);
            }
        }

        /// <summary>Removes the folder with the documents and folders in it.</summary>
        [WebMethod]
        [SoapRpcMethod("removeDocumentFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeDocumentFolder(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Folder(in1);
                CollabStore.CheckAllowed(userID, in1, DeleteFolder);
                Remove(in1);
            }
        }

        private static void Remove(int folderID)
        {
            foreach (int child in folders.Values.Where(f => f.parentFolderId == folderID).Select(f => f.id).ToList())
                Remove(child);
            foreach (int doc in documents.Values.Where(e => e.Doc.containingFolderId == folderID).Select(e => e.Doc.id).ToList())
                documents.Remove(doc);
            folders.Remove(folderID);
        }

        [WebMethod]
        [SoapRpcMethod("queryDocumentsInProjects", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDocumentsInProjectsReturn")]
        public Document[] queryDocumentsInProjects(string in0, int[] in1, DocumentFilter in2)
        {
            return Query(in0, in1, in2, e => e.Doc.containingProjectId);
        }

        [WebMethod]
        [SoapRpcMethod("queryDocumentsInFolders", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDocumentsInFoldersReturn")]
        public Document[] queryDocumentsInFolders(string in0, int[] in1, DocumentFilter in2)
        {
            lock (CollabStore.Lock)
                foreach (int id in in1 ?? new int[0])
                    Folder(id);
            return Query(in0, in1, in2, e => e.Doc.containingFolderId);
        }

        /// <summary>The documents in the given projects or folders that the filter's type lets through
        /// (all; checked out by the caller; last checked in by the caller), in the filter's order, at most
        /// its maximum (0: all).</summary>
        private static Document[] Query(string token, int[] ids, DocumentFilter filter, Func<Entry, int> where)
        {
            int userID = Store.AuthorizedUserOf(token);
            if (ids == null || filter == null || filter.basicFilter == null)
                throw Store.Fault("NullPointerException", "IDs and filter cannot be null.");
            lock (CollabStore.Lock)
            {
                IEnumerable<Entry> found = documents.Values.Where(e => ids.Contains(where(e)));
                if (filter.filterType == CheckedOutByUser)
                    found = found.Where(e => e.CheckedOutBy == userID);
                else if (filter.filterType == LastCheckedInByUser)
                    found = found.Where(e => e.Versions.Last().userId == userID);
                return Limit(Order(found, filter.basicFilter, e => e.Doc.name, e => e.Doc.lastModifiedDate, new Dictionary<int, Func<Entry, object>>
                {
                    { TypeField, e => e.Doc.contentType }, { AuthorField, e => e.Doc.author }, { BytesField, e => e.Versions.Last().numberBytes }
                }), filter.basicFilter).Select(Out).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("queryFolders", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryFoldersReturn")]
        public DocumentFolder[] queryFolders(string in0, int[] in1, DocumentFolderFilter in2)
        {
            Store.AuthorizedUserOf(in0);
            if (in1 == null || in2 == null || in2.basicFilter == null)
                throw Store.Fault("NullPointerException", "IDs and filter cannot be null.");
            lock (CollabStore.Lock)
            {
                foreach (int id in in1)
                    Folder(id);
                IEnumerable<DocumentFolder> found = folders.Values.Where(f => in1.Contains(f.parentFolderId));
                return Limit(Order(found, in2.basicFilter, f => f.name, f => f.lastModifiedDate, new Dictionary<int, Func<DocumentFolder, object>>()),
                    in2.basicFilter).Select(Out).ToArray();
            }
        }

        /// <summary>Sorted by the filter's order fields in turn (name, last modified or another listed field;
        /// others keep the order by ID).</summary>
        private static IEnumerable<T> Order<T>(IEnumerable<T> items, Filter filter, Func<T, object> name, Func<T, object> modified,
            Dictionary<int, Func<T, object>> others)
        {
            IOrderedEnumerable<T> sorted = items.OrderBy(x => 0);
            foreach (QueryOrder o in filter.orderBy ?? new QueryOrder[0])
            {
                Func<T, object> key = o.fieldId == NameField ? name : o.fieldId == ModifiedField ? modified
                    : others.ContainsKey(o.fieldId) ? others[o.fieldId] : null;
                if (key != null)
                    sorted = o.ascending ? sorted.ThenBy(key) : sorted.ThenByDescending(key);
            }
            return sorted;
        }

        private static IEnumerable<T> Limit<T>(IEnumerable<T> items, Filter filter)
        {
            return filter.maxResultsToReturn > 0 ? items.Take(filter.maxResultsToReturn) : items;
        }

        [WebMethod]
        [SoapRpcMethod("getDocumentVersions", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDocumentVersionsReturn")]
        public DocumentVersion[] getDocumentVersions(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                return Get(in1).Versions.ToArray();
        }

        /// <summary>No portal object refers to a collaboration document here.</summary>
        [WebMethod]
        [SoapRpcMethod("getObjectReferences", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                Get(in1);
            return new ObjectReference[0];
        }

        /// <summary>Copies documents (their latest content as the copy's first version, with the history
        /// comment) and folders (with what is in them) from the source folder into the target; a copy whose
        /// name is taken there is named "Copy of ...".</summary>
        [WebMethod]
        [SoapRpcMethod("copyToFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void copyToFolder(string in0, int in1, int in2, int[] in3, int[] in4, bool in5, string in6)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in3 == null || in4 == null || in6 == null)
                throw Store.Fault("NullPointerException", "IDs to copy and the comment cannot be null.");
            lock (CollabStore.Lock)
            {
                Folder(in1);
                DocumentFolder target = Folder(in2);
                CollabStore.CheckAllowed(userID, target.id, InsertDocuments);
                foreach (int id in in3)
                {
                    Entry e = Get(id);
                    if (e.Doc.containingFolderId != in1)
                        throw Store.Fault("IllegalArgumentException", "Document " + id + " is not in folder " + in1 + ".");
                    if (e.CheckedOutBy != 0)
                        throw Store.Fault("CollaborationException", "Document " + id + " is checked out.");
                    CollabStore.CheckAllowed(userID, id, Copy);
                }
                foreach (int id in in4)
                {
                    if (Folder(id).parentFolderId != in1)
                        throw Store.Fault("IllegalArgumentException", "Folder " + id + " is not in folder " + in1 + ".");
                    CollabStore.CheckAllowed(userID, id, CopyFolder);
                }
                foreach (int id in in3)
                    CopyDocument(userID, documents[id], target, in5, in6);
                foreach (int id in in4)
                    CopyFolderTo(userID, folders[id], target, in5, in6);
            }
        }

        private static void CopyDocument(int userID, Entry source, DocumentFolder target, bool inheritSecurity, string comment)
        {
            Document d = new Document
            {
                name = FreeName(source.Doc.name, target.id), description = source.Doc.description, author = source.Doc.author,
                ownerUserId = userID
            };
            Secure(d, source.Doc);
            if (inheritSecurity)
                Inherit(d, target);
            NewDocument(userID, d, target, comment, source.Data.Last(), source.Doc.contentType);
        }

        private static void CopyFolderTo(int userID, DocumentFolder source, DocumentFolder target, bool inheritSecurity, string comment)
        {
            DocumentFolder f = new DocumentFolder
            {
                name = FreeName(source.name, target.id), description = source.description, ownerUserId = userID,
                defaultSecurity = source.defaultSecurity, leaderAccessLevel = source.leaderAccessLevel,
                memberAccessLevel = source.memberAccessLevel, guestAccessLevel = source.guestAccessLevel
            };
            NewFolder(userID, f, target, inheritSecurity);
            CopyContent(userID, source, f, inheritSecurity, comment);
        }

        /// <summary>Copies the documents and folders in the source folder into the target.</summary>
        private static void CopyContent(int userID, DocumentFolder source, DocumentFolder target, bool inheritSecurity, string comment)
        {
            foreach (Entry e in documents.Values.Where(x => x.Doc.containingFolderId == source.id).ToList())
                CopyDocument(userID, e, target, inheritSecurity, comment);
            foreach (DocumentFolder child in folders.Values.Where(x => x.parentFolderId == source.id && x.id != target.id).ToList())
                CopyFolderTo(userID, child, target, inheritSecurity, comment);
        }

        /// <summary>Copies what is in a project's top folder (if it was made) into the target project's, with
        /// the copies' own security (CollaborationProjectAPI.copyProjectContent).</summary>
        internal void CopyProjectFolder(string token, int userID, int sourceFolderID, int targetProjectID, string comment)
        {
            DocumentFolder source;
            if (folders.TryGetValue(sourceFolderID, out source))
                CopyContent(userID, source, getTopLevelDocumentFolder(token, targetProjectID), false, comment);
        }

        private static string FreeName(string name, int folderID)
        {
            while (documents.Values.Any(e => e.Doc.containingFolderId == folderID && e.Doc.name == name)
                || folders.Values.Any(f => f.parentFolderId == folderID && f.name == name))
                name = "Copy of " + name;
            return name;
        }

        /// <summary>Checks the document out to the caller; one checked out already is refused.</summary>
        [WebMethod]
        [SoapRpcMethod("checkOutDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("checkOutDocumentReturn")]
        public Document checkOutDocument(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Entry e = Get(in1);
                CollabStore.CheckAllowed(userID, in1, CheckOut);
                if (e.CheckedOutBy != 0)
                    throw Store.Fault("CollaborationException", "Document " + in1 + " is already checked out by user " + e.CheckedOutBy + ".");
                e.CheckedOutBy = userID;
                e.Doc.checkedOut = true;
                e.Doc.checkedOutDate = DateTime.UtcNow;
                return Out(e);
            }
        }

        /// <summary>Stores the request's attachment as the next version of a document the caller has checked
        /// out, which stays checked out when keepCheckedOut is set.</summary>
        [WebMethod]
        [SoapRpcMethod("checkInDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("checkInDocumentReturn")]
        public Document checkInDocument(string in0, int in1, string in2, string in3, BinaryContainer in4, bool in5)
        {
            int userID = Store.AuthorizedUserOf(in0);
            byte[] data = Content();
            lock (CollabStore.Lock)
            {
                Entry e = CheckedOutBy(in1, userID);
                AddVersion(e, userID, in2, data);
                if (!in5)
                    Release(e);
                return Out(e);
            }
        }

        [WebMethod]
        [SoapRpcMethod("undoDocumentCheckout", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("undoDocumentCheckoutReturn")]
        public Document undoDocumentCheckout(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Entry e = CheckedOutBy(in1, userID);
                Release(e);
                return Out(e);
            }
        }

        private static Entry CheckedOutBy(int documentID, int userID)
        {
            Entry e = Get(documentID);
            if (e.CheckedOutBy != userID)
                throw Store.Fault("CollaborationException", "Document " + documentID + " is not checked out by user " + userID + ".");
            return e;
        }

        private static void Release(Entry e)
        {
            e.CheckedOutBy = 0;
            e.Doc.checkedOut = false;
            e.Doc.checkedOutDate = null;
        }

        /// <summary>Creates a document in the folder with the request's attachment as its first version.</summary>
        [WebMethod]
        [SoapRpcMethod("insertNewDocument", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("insertNewDocumentReturn")]
        public Document insertNewDocument(string in0, int in1, Document in2, string in3, string in4, BinaryContainer in5, bool in6)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in2 == null || in2.name == null)
                throw Store.Fault("NullPointerException", "Document and its name cannot be null.");
            byte[] data = Content();
            lock (CollabStore.Lock)
            {
                DocumentFolder parent = Folder(in1);
                CollabStore.CheckAllowed(userID, parent.id, InsertDocuments);
                if (FreeName(in2.name, parent.id) != in2.name)
                    throw Store.Fault("NameAlreadyInUseException", "The name " + in2.name + " is in use in folder " + parent.id + ".");
                if (in6)
                    Inherit(in2, parent);
                in2.ownerUserId = userID;
                in2.checkedOut = false;
                in2.checkedOutDate = null;
                return Out(NewDocument(userID, in2, parent, in3, data, in2.contentType));
            }
        }

        private static Entry NewDocument(int userID, Document d, DocumentFolder parent, string comment, byte[] data, string contentType)
        {
            d.id = CollabStore.NextID();
            d.containingFolderId = parent.id;
            d.containingProjectId = parent.containingProjectId;
            d.contentType = contentType ?? "application/octet-stream";
            d.createdDate = DateTime.UtcNow;
            d.detailsUrl = "/collab/document/" + d.id;
            d.contentUrl = "/collab/document/" + d.id + "/content";
            CollabStore.Register(d.id, d.containingProjectId);
            Entry e = new Entry { Doc = d };
            AddVersion(e, userID, comment, data);
            documents[d.id] = e;
            return e;
        }

        private static void AddVersion(Entry e, int userID, string comment, byte[] data)
        {
            DateTime now = DateTime.UtcNow;
            int number = e.Versions.Count + 1;
            string userName;
            lock (Store.Lock)
                userName = Store.Find(Store.User, userID).Name;
            e.Versions.Add(new DocumentVersion
            {
                checkInDate = now, comments = comment, documentId = e.Doc.id, numberBytes = data.Length,
                userId = userID, userName = userName, versionDisplayString = number + ".0", versionNumber = number
            });
            e.Data.Add(data);
            e.Doc.lastModifiedDate = now;
        }

        [WebMethod]
        [SoapRpcMethod("insertNewFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("insertNewFolderReturn")]
        public DocumentFolder insertNewFolder(string in0, int in1, DocumentFolder in2, bool in3)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in2 == null || in2.name == null)
                throw Store.Fault("NullPointerException", "Folder and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                DocumentFolder parent = Folder(in1);
                CollabStore.CheckAllowed(userID, parent.id, InsertSubfolders);
                if (FreeName(in2.name, parent.id) != in2.name)
                    throw Store.Fault("NameAlreadyInUseException", "The name " + in2.name + " is in use in folder " + parent.id + ".");
                in2.ownerUserId = userID;
                return Out(NewFolder(userID, in2, parent, in3));
            }
        }

        private static DocumentFolder NewFolder(int userID, DocumentFolder f, DocumentFolder parent, bool inheritSecurity)
        {
            f.id = CollabStore.NextID();
            f.parentFolderId = parent.id;
            f.containingProjectId = parent.containingProjectId;
            f.createdDate = f.lastModifiedDate = DateTime.UtcNow;
            f.url = "/collab/folder/" + f.id;
            if (inheritSecurity)
            {
                f.defaultSecurity = false;
                f.leaderAccessLevel = parent.leaderAccessLevel;
                f.memberAccessLevel = parent.memberAccessLevel;
                f.guestAccessLevel = parent.guestAccessLevel;
            }
            CollabStore.Register(f.id, f.containingProjectId);
            folders[f.id] = f;
            return f;
        }

        /// <summary>The bytes of a version (0: the latest), sent as the answer's attachment.</summary>
        [WebMethod]
        [SoapRpcMethod("getDocumentContent", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDocumentContentReturn")]
        public BinaryContainer getDocumentContent(string in0, int in1, int in2)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Entry e = Get(in1);
                if (in2 < 0 || in2 > e.Data.Count)
                    throw Store.Fault("IllegalArgumentException", "Document " + in1 + " has no version " + in2 + ".");
                DimeModule.Answer(new DimeModule.Part { Type = e.Doc.contentType, Data = e.Data[in2 == 0 ? e.Data.Count - 1 : in2 - 1] });
                return new BinaryContainer { name = e.Doc.name, contentType = e.Doc.contentType, file = true };
            }
        }

        /// <summary>Nothing is published to the portal here (-1).</summary>
        [WebMethod]
        [SoapRpcMethod("getPublishedToPortalDocumentID", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getPublishedToPortalDocumentIDReturn")]
        public int getPublishedToPortalDocumentID(string in0, int in1)
        {
            Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                Get(in1);
            return -1;
        }

        /// <summary>The one attachment of the request: the content.</summary>
        private static byte[] Content()
        {
            List<DimeModule.Part> parts = DimeModule.Attachments;
            if (parts.Count != 1)
                throw Store.Fault("IllegalArgumentException", "The content must come as one attachment, not " + parts.Count + ".");
            return parts[0].Data;
        }

        private static Entry Get(int id)
        {
            Entry e;
            if (!documents.TryGetValue(id, out e))
                throw Store.Fault("IllegalArgumentException", "No document with ID " + id + ".");
            return e;
        }

        private static DocumentFolder Folder(int id)
        {
            DocumentFolder f;
            if (!folders.TryGetValue(id, out f))
                throw Store.Fault("IllegalArgumentException", "No document folder with ID " + id + ".");
            return f;
        }

        private static void Inherit(Document d, DocumentFolder parent)
        {
            d.defaultSecurity = false;
            d.leaderAccessLevel = parent.leaderAccessLevel;
            d.memberAccessLevel = parent.memberAccessLevel;
            d.guestAccessLevel = parent.guestAccessLevel;
        }

        private static void Secure(Document d, Document from)
        {
            d.defaultSecurity = from.defaultSecurity;
            d.leaderAccessLevel = from.leaderAccessLevel;
            d.memberAccessLevel = from.memberAccessLevel;
            d.guestAccessLevel = from.guestAccessLevel;
        }

        /// <summary>The names of the folders from the project's top folder down to this one.</summary>
        private static List<string> PathOf(int folderID)
        {
            List<string> path = new List<string>();
            DocumentFolder f;
            for (int id = folderID; folders.TryGetValue(id, out f); id = f.parentFolderId)
                path.Insert(0, f.name);
            return path;
        }

        private static Document Out(Entry e)
        {
            e.Doc.path = PathOf(e.Doc.containingFolderId).Concat(new[] { e.Doc.name }).ToArray();
            return e.Doc;
        }

        private static DocumentFolder Out(DocumentFolder f)
        {
            f.path = PathOf(f.id).ToArray();
            return f;
        }
    }
}
