// Stand-in for the portal server's document directory behind DirectoryAPI and DirectoryFolderAPI:
// the folder tree and the documents submitted to it, kept in memory beside Store's objects (a
// folder or a document is a PortalObject there, so the query and ACL operations reach it too).
using System.Collections.Generic;
using System.Linq;
using com.dalrilia.remote.prc.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    /// <summary>What the directory keeps of a document beyond its object: its folders, its document
    /// properties and its refresh settings.</summary>
    public class DirectoryDocument
    {
        public PortalObject Object;
        public List<int> Folders = new List<int>();
        public Dictionary<int, object> Properties = new Dictionary<int, object>();
        public int RefreshInterval, RefreshUnit, DeletionInterval, DeletionUnit;
        public bool DoNotRefreshProperties;
    }

    public static class DirectoryStore
    {
        public const int Folder = 0x0011, Document = 0x0012, DataSource = 0x0023, RootFolder = 1;
        /// <summary>The document properties a submitted document has: its name and description; and
        /// its expiry date, absent while the document never expires.</summary>
        public const int NameProperty = 1, DescriptionProperty = 2, ExpiresProperty = 3;
        public static readonly Dictionary<int, DirectoryDocument> Documents = new Dictionary<int, DirectoryDocument>();

        public static void Seed()
        {
            AddFolder(RootFolder, "Directory", 0);
            AddFolder(701, "Sales", RootFolder);
            AddFolder(702, "Reports", 701);
            AddFolder(703, "Marketing", RootFolder);
            Store.Add(DataSource, 101, "Web", "Documents on web servers", RootFolder);
        }

        /// <summary>A folder's path is its parent's path and its name, below "\" (the root).</summary>
        public static PortalObject AddFolder(int folderID, string name, int parentID)
        {
            PortalObject f = Store.Add(Folder, folderID, name, name + " documents", parentID);
            f.Props[P.FOLDER_PARENTFOLDERID] = parentID;
            f.Props[P.FOLDER_PATH] = parentID == 0 ? "\\" : ((string)Store.Find(Folder, parentID).Props[P.FOLDER_PATH]).TrimEnd('\\') + "\\" + name;
            f.Acl.Add(Entry(Store.UserGroup, 1, 15));
            f.Acl.Add(Entry(Store.UserGroup, 51, 1));
            return f;
        }

        private static AccessListEntry Entry(int classID, int objectID, int accessLevel)
        {
            AccessListEntry e = new AccessListEntry();
            e.classID = classID;
            e.objectID = objectID;
            e.accessLevel = accessLevel;
            return e;
        }

        public static DirectoryDocument Find(int documentID)
        {
            DirectoryDocument d;
            if (!Documents.TryGetValue(documentID, out d))
                throw Store.Fault("No document with ID " + documentID + ".");
            return d;
        }

        /// <summary>
        /// Files a document into existing folders: its ACL is the first folder's, or that of all of
        /// them when mergeACLs is set; its name is the override or the last part of its location.
        /// </summary>
        public static int Submit(int dataSourceID, int[] folderIDs, string location, string name, string description, string language, bool mergeACLs)
        {
            Store.Find(DataSource, dataSourceID);
            if (folderIDs == null || folderIDs.Length == 0)
                throw Store.Fault("A document needs a folder.");
            if (string.IsNullOrEmpty(location))
                throw Store.Fault("A document needs a location.");
            PortalObject[] folders = folderIDs.Select(id => Store.Find(Folder, id)).ToArray();
            name = string.IsNullOrEmpty(name) ? location.TrimEnd('/').Substring(location.TrimEnd('/').LastIndexOf('/') + 1) : name;
            DirectoryDocument d = new DirectoryDocument();
            d.Object = Store.Add(Document, 0, name, description ?? "", folderIDs[0]);
            d.Object.Props[P.CARD_URL] = location;
            d.Object.Props[P.CARD_DATASOURCEID] = dataSourceID;
            d.Object.Props[P.CARD_PARENTFOLDERID] = folderIDs[0];
            d.Object.Props[P.CARD_CONTENTLANGUAGE] = language ?? "";
            d.Folders.AddRange(folderIDs.Distinct());
            d.Object.Props[P.CARD_NUMPARENTS] = d.Folders.Count;
            foreach (PortalObject f in mergeACLs ? folders : folders.Take(1))
                foreach (AccessListEntry e in f.Acl)
                    if (!d.Object.Acl.Any(x => x.classID == e.classID && x.objectID == e.objectID))
                        d.Object.Acl.Add(Entry(e.classID, e.objectID, e.accessLevel));
            d.Properties[NameProperty] = name;
            d.Properties[DescriptionProperty] = description ?? "";
            Documents[d.Object.ObjectID] = d;
            return d.Object.ObjectID;
        }
    }
}
