// Stand-in for the collaboration server behind the portal's collaboration SOAP services: the in-memory
// projects, their roles (leader, member, guest) with members and access levels, the project that each
// collaboration object belongs to, and the users subscribed to an object. The project, security and
// subscription services use it; the services of the other collaboration areas (task lists, discussions,
// documents, wiki, blog) keep their own objects and use it for new IDs, the owning project, permission
// checks and subscriptions. Lock CollabStore.Lock around a call that reads and changes.
using System;
using System.Collections.Generic;
using System.Linq;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject;

namespace PortalStandIn
{
    /// <summary>A project role; access levels (0 none .. 4 admin) are kept per functional area (100 project,
    /// 200 discussion, 300 task list, 400 document, 500 document folder).</summary>
    public class CollabRole
    {
        public int ID, ProjectID, Type;
        public string Name, Description;
        public Dictionary<int, int> Levels = new Dictionary<int, int>();
        public List<int> Users = new List<int>(), Groups = new List<int>(),
            CommunityGuests = new List<int>(), CommunityMembers = new List<int>(), CommunityManagers = new List<int>();
    }

    public static class CollabStore
    {
        /// <summary>Class IDs of collaboration objects, as the client sends them.</summary>
        public const int ProjectClass = 1, TaskClass = 20, TaskListClass = 21, DocumentClass = 30,
            DocumentFolderClass = 31, DiscussionClass = 40;
        public const int Leader = 0, Member = 1, Guest = 2;
        public const int None = 0, Read = 1, Write = 2, Edit = 3, Admin = 4;

        public static readonly object Lock = new object();
        public static readonly Dictionary<int, Project> Projects = new Dictionary<int, Project>();
        public static readonly List<CollabRole> Roles = new List<CollabRole>();
        private static readonly Dictionary<int, int> projectOf = new Dictionary<int, int>();
        private static readonly Dictionary<string, List<int>> subscribers = new Dictionary<string, List<int>>();
        private static int nextID = 5000;

        /// <summary>Access level a permission needs; the functional area is the permission ID's hundreds.</summary>
        private static readonly Dictionary<int, int> needs = new Dictionary<int, int>
        {
            { 103, Admin }, { 104, Edit }, { 105, Admin },
            { 201, Edit }, { 202, Admin }, { 203, Edit }, { 207, Admin },
            { 303, Edit }, { 304, Admin }, { 305, Edit }, { 306, Edit }, { 308, Admin }, { 309, Edit },
            { 402, Edit }, { 403, Edit }, { 407, Admin }, { 409, Admin },
            { 501, Edit }, { 502, Edit }, { 506, Admin }, { 508, Admin },
        };

        /// <summary>A new ID for any collaboration object (IDs are unique across classes).</summary>
        public static int NextID()
        {
            lock (Lock)
                return nextID++;
        }

        /// <summary>Records the project a collaboration object belongs to (for security checks on it).</summary>
        public static void Register(int objectID, int projectID)
        {
            lock (Lock)
                projectOf[objectID] = projectID;
        }

        /// <summary>The project an object belongs to: a project is its own; 0 when unknown.</summary>
        public static int ProjectOf(int objectID)
        {
            lock (Lock)
            {
                int projectID;
                if (Projects.ContainsKey(objectID))
                    return objectID;
                return projectOf.TryGetValue(objectID, out projectID) ? projectID : 0;
            }
        }

        /// <summary>The project, or null when there is none with that ID.</summary>
        public static Project FindProject(int projectID)
        {
            lock (Lock)
            {
                Project p;
                return Projects.TryGetValue(projectID, out p) ? p : null;
            }
        }

        /// <summary>The project, or a CollaborationException fault.</summary>
        public static Project GetProject(int projectID)
        {
            Project p = FindProject(projectID);
            if (p == null)
                throw Store.Fault("CollaborationException", "No project with ID " + projectID + ".");
            return p;
        }

        /// <summary>Stores a new project (owned by the user, who becomes its leader, with a member and a
        /// guest role beside) or changes the stored one.</summary>
        public static Project StoreProject(int userID, Project p)
        {
            lock (Lock)
            {
                DateTime now = DateTime.UtcNow;
                Project old = p.id > 0 ? GetProject(p.id) : null;
                if (old == null)
                {
                    p.id = nextID++;
                    p.ownerUserId = userID;
                    p.createdDate = now;
                    p.projectFolderID = nextID++;
                    projectOf[p.projectFolderID] = p.id;
                    AddRole(p.id, Leader, "Project Leaders", Admin).Users.Add(userID);
                    AddRole(p.id, Member, "Project Members", Write);
                    AddRole(p.id, Guest, "Project Guests", Read);
                }
                else
                {
                    p.ownerUserId = old.ownerUserId;
                    p.createdDate = old.createdDate;
                    p.projectFolderID = old.projectFolderID;
                }
                p.lastModifiedDate = now;
                p.url = "/collab/project/" + p.id;
                Projects[p.id] = p;
                return p;
            }
        }

        private static CollabRole AddRole(int projectID, int type, string name, int level)
        {
            CollabRole r = new CollabRole { ID = nextID++, ProjectID = projectID, Type = type, Name = name, Description = name };
            foreach (int area in new[] { 100, 200, 300, 400, 500 })
                r.Levels[area] = level;
            Roles.Add(r);
            return r;
        }

        /// <summary>Removes a project with its roles, its objects' project links and subscriptions.</summary>
        public static void RemoveProject(int projectID)
        {
            lock (Lock)
            {
                GetProject(projectID);
                Projects.Remove(projectID);
                Roles.RemoveAll(r => r.ProjectID == projectID);
                foreach (int id in projectOf.Where(e => e.Value == projectID).Select(e => e.Key).ToList())
                {
                    projectOf.Remove(id);
                    foreach (string key in subscribers.Keys.Where(k => k.EndsWith(":" + id)).ToList())
                        subscribers.Remove(key);
                }
                foreach (string key in subscribers.Keys.Where(k => k.EndsWith(":" + projectID)).ToList())
                    subscribers.Remove(key);
            }
        }

        /// <summary>The project's role of the type, or a CollaborationException fault.</summary>
        public static CollabRole GetRole(int projectID, int roleType)
        {
            lock (Lock)
            {
                GetProject(projectID);
                CollabRole r = Roles.FirstOrDefault(x => x.ProjectID == projectID && x.Type == roleType);
                if (r == null)
                    throw Store.Fault("CollaborationException", "No role of type " + roleType + " in project " + projectID + ".");
                return r;
            }
        }

        /// <summary>Users in a role: its own user members and the members of its groups.</summary>
        public static List<int> UsersOf(CollabRole r)
        {
            lock (Store.Lock)
                return r.Users.Concat(Store.Objects.Where(o => o.ClassID == Store.UserGroup && r.Groups.Contains(o.ObjectID))
                    .SelectMany(o => o.UserMembers)).Distinct().ToList();
        }

        /// <summary>Whether the user may do the action (a permission ID of any functional area) on the object
        /// (a project or an object registered with its project): the highest level of the user's roles there
        /// must reach what the permission needs (write, unless listed above).</summary>
        public static bool IsAllowed(int userID, int objectID, int permissionID)
        {
            lock (Lock)
            {
                int projectID = ProjectOf(objectID);
                if (projectID == 0)
                    throw Store.Fault("CollaborationException", "No collaboration object with ID " + objectID + ".");
                int area = permissionID / 100 * 100, need;
                if (!needs.TryGetValue(permissionID, out need))
                    need = Write;
                int level = Roles.Where(r => r.ProjectID == projectID && UsersOf(r).Contains(userID))
                    .Select(r => r.Levels[area]).DefaultIfEmpty(None).Max();
                return level >= need;
            }
        }

        /// <summary>A PermissionDeniedException fault when the user may not do the action.</summary>
        public static void CheckAllowed(int userID, int objectID, int permissionID)
        {
            if (!IsAllowed(userID, objectID, permissionID))
                throw Store.Fault("PermissionDeniedException", "User " + userID + " may not do action " + permissionID + " on object " + objectID + ".");
        }

        /// <summary>The users subscribed to an object of a class.</summary>
        public static int[] Subscribers(int classID, int objectID)
        {
            lock (Lock)
            {
                List<int> users;
                return subscribers.TryGetValue(classID + ":" + objectID, out users) ? users.ToArray() : new int[0];
            }
        }

        public static void Subscribe(int classID, int objectID, int[] userIDs)
        {
            lock (Lock)
            {
                List<int> users;
                if (!subscribers.TryGetValue(classID + ":" + objectID, out users))
                    subscribers[classID + ":" + objectID] = users = new List<int>();
                users.AddRange(userIDs.Where(u => !users.Contains(u)).Distinct().ToList());
            }
        }

        public static void Unsubscribe(int classID, int objectID, int[] userIDs)
        {
            lock (Lock)
            {
                List<int> users;
                if (subscribers.TryGetValue(classID + ":" + objectID, out users))
                    users.RemoveAll(u => userIDs.Contains(u));
            }
        }

        /// <summary>A CollaborationException fault unless one of the user's roles in the project reaches the
        /// access level in the project area (objects kept per project, such as wiki pages and blogs).</summary>
        public static void CheckProjectLevel(int userID, int projectID, int level)
        {
            lock (Lock)
                if (!Roles.Any(r => r.ProjectID == projectID && r.Levels[100] >= level && UsersOf(r).Contains(userID)))
                    throw Store.Fault("CollaborationException", "User " + userID + " lacks access level " + level + " in project " + projectID + ".");
        }

        /// <summary>The login name of a portal user (the author of what they store).</summary>
        public static string UserName(int userID)
        {
            lock (Store.Lock)
                return Store.Find(Store.User, userID).Name;
        }
    }
}
