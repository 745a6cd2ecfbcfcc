// Stand-in for the portal's content server: its folder tree (names, parents, associated portlets,
// folder ACLs) kept in memory for ContentFolderAPI and ContentSecurityAPI, and for the other
// content services (items, templates, selection lists) that live in these folders. Paths are
// "/" for the root and "/<name>/<name>" below it. Callers hold Store.Lock while they use it.
using System;
using System.Collections.Generic;
using System.Linq;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity;

namespace PortalStandIn
{
    /// <summary>One content folder.</summary>
    public class ContentFolderState
    {
        public string Uuid;
        public string Name;
        /// <summary>Null for the root folder.</summary>
        public string ParentUuid;
        public int[] PortletIDs = new int[0];
        /// <summary>Member IDs per role, users positive and groups negative (never null arrays: the
        /// client reads every role's array); folderUUID is filled on the way out.</summary>
        public FolderACL Acl = ContentStore.EmptyAcl();
    }

    public static class ContentStore
    {
        public const string RootUuid = "{5E1B0C2A-0000-4000-8000-000000000001}";
        public static readonly Dictionary<string, ContentFolderState> Folders = new Dictionary<string, ContentFolderState>();

        /// <summary>Raised (under Store.Lock) when a folder is copied: (source folder UUID, new copy's UUID),
        /// once for every folder of the copied tree; other stores copy what they keep in the folder.</summary>
        public static event Action<string, string> FolderCopied;
        /// <summary>Raised (under Store.Lock) for every folder of a removed tree before it goes.</summary>
        public static event Action<string> FolderRemoved;

        static ContentStore()
        {
            ContentFolderState root = new ContentFolderState();
            root.Uuid = RootUuid;
            root.Name = "Root";
            root.Acl.administrators = new[] { -1 };
            Folders[RootUuid] = root;
        }

        public static FolderACL EmptyAcl()
        {
            FolderACL acl = new FolderACL();
            acl.administrators = new int[0];
            acl.contributors = new int[0];
            acl.editors = new int[0];
            acl.noAccess = new int[0];
            acl.producers = new int[0];
            acl.sectionAdministrators = new int[0];
            acl.submitters = new int[0];
            return acl;
        }

        public static string NewUuid()
        {
            return "{" + Guid.NewGuid().ToString().ToUpper() + "}";
        }

        /// <summary>The folder with this UUID; a ContentException fault when there is none.</summary>
        public static ContentFolderState Folder(string uuid)
        {
            if (uuid == null)
                throw Store.Fault("NullPointerException", "The folder UUID is null.");
            ContentFolderState f;
            if (!Folders.TryGetValue(uuid, out f))
                throw Store.Fault("ContentException", "No folder with UUID " + uuid + ".");
            return f;
        }

        public static string PathOf(ContentFolderState folder)
        {
            if (folder.ParentUuid == null)
                return "/";
            string parent = PathOf(Folders[folder.ParentUuid]);
            return (parent == "/" ? "" : parent) + "/" + folder.Name;
        }

        /// <summary>The folder at this path, or null.</summary>
        public static ContentFolderState FolderByPath(string path)
        {
            return Folders.Values.FirstOrDefault(f => PathOf(f) == path);
        }

        public static ContentFolderState[] Children(string uuid)
        {
            return Folders.Values.Where(f => f.ParentUuid == uuid).OrderBy(f => f.Name).ToArray();
        }

        internal static void OnCopied(string sourceUuid, string copyUuid)
        {
            if (FolderCopied != null)
                FolderCopied(sourceUuid, copyUuid);
        }

        internal static void OnRemoved(string uuid)
        {
            if (FolderRemoved != null)
                FolderRemoved(uuid);
        }
    }
}
