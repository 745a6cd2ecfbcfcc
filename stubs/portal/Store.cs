// Stand-in for the portal server behind the SOAP API that the PRC client calls: the in-memory
// state of the services in this folder (users and their passwords, groups, communities, pages,
// jobs and other objects, their ACLs, and the login tokens handed out). What one call stores, a
// later call reads back; the state lives as long as the web application.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml;
using com.dalrilia.remote.prc.soap;
using P = com.dalrilia.remote.prc.procedural.xp.DalriliaIDLPropertyIDs;

namespace PortalStandIn
{
    /// <summary>One portal object; its properties are keyed by property ID (a bit of the query mask).</summary>
    public class PortalObject
    {
        public int ClassID;
        public int ObjectID;
        public Dictionary<int, object> Props = new Dictionary<int, object>();
        public Dictionary<string, object> Extended = new Dictionary<string, object>();
        public List<AccessListEntry> Acl = new List<AccessListEntry>();
        public List<int> UserMembers = new List<int>();
        public List<int> GroupMembers = new List<int>();
        /// <summary>Parent community of a community, community of a page, owner of a My Page.</summary>
        public int ParentID;
        public int Runs;

        public string Name { get { return (string)Props[P.NAME]; } }
    }

    public static class Store
    {
        public const string Version = "6.5.0.1";
        public const int User = 0x0001, UserGroup = 0x0002, Community = 0x0200, MyPages = 0x0201,
            CommunityPages = 0x0202, Job = 0x0100;

        public static readonly object Lock = new object();
        public static readonly List<PortalObject> Objects = new List<PortalObject>();
        private static readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private static readonly Dictionary<string, int> tokens = new Dictionary<string, int>();
        private static readonly Dictionary<int, string[]> rights = new Dictionary<int, string[]>();
        private static int nextID = 1000;

        static Store()
        {
            PortalObject admin = Add(User, 1, "administrator", "Portal administrator", 0);
            admin.Extended["Email"] = "administrator@example.org";
            Add(User, 2, "guest", "Guest user", 0);
            PortalObject alice = Add(User, 200, "alice", "Sales representative", 0);
            alice.Extended["Email"] = "alice@example.org";
            passwords["administrator"] = "admin";
            passwords["guest"] = "";
            passwords["alice"] = "wonderland";
            rights[1] = new[] { "urn:activityright:AccessAdministration", "urn:activityright:CreateCommunities", "urn:activityright:SelfManagement" };
            rights[200] = new[] { "urn:activityright:SelfManagement" };

            Add(UserGroup, 1, "Administrators", "Portal administrators", 1).UserMembers.Add(1);
            PortalObject everyone = Add(UserGroup, 51, "Everyone", "All users", 1);
            everyone.UserMembers.AddRange(new[] { 1, 2, 200 });
            Add(UserGroup, 201, "Sales", "Sales staff", 1).UserMembers.Add(200);

            PortalObject sales = Add(Community, 301, "Sales Community", "Where sales meets", 1);
            sales.Acl.Add(Entry(UserGroup, 1, 15));
            sales.Acl.Add(Entry(UserGroup, 51, 1));
            Add(Community, 302, "Sales East", "Eastern region", 1).ParentID = 301;
            Add(Community, 303, "Sales West", "Western region", 1).ParentID = 301;
            Add(CommunityPages, 401, "Welcome", "Front page", 1).ParentID = 301;
            Add(CommunityPages, 402, "News", "Sales news", 1).ParentID = 301;

            Add(MyPages, 501, "My Home", "Administrator's home page", 0).ParentID = 1;
            Add(MyPages, 502, "Research", "Administrator's research page", 0).ParentID = 1;
            Add(MyPages, 503, "Alice's Page", "Alice's home page", 0).ParentID = 200;

            PortalObject crawl = Add(Job, 601, "Nightly Crawl", "Crawls the document folders", 1);
            crawl.Props[P.JOB_NEXTRUNTIME] = new DateTime(2030, 1, 1, 2, 0, 0, DateTimeKind.Utc);
            crawl.Props[P.JOB_LASTRUNTIME_STATUS] = 0;
            Add(Job, 602, "Weekly Sync", "Synchronises users and groups", 1).Props[P.JOB_LASTRUNTIME_STATUS] = 0;
            DirectoryStore.Seed();
            PortletStore.Seed();
        }

        private static AccessListEntry Entry(int classID, int objectID, int accessLevel)
        {
            AccessListEntry e = new AccessListEntry();
            e.classID = classID;
            e.objectID = objectID;
            e.accessLevel = accessLevel;
            return e;
        }

        /// <summary>Adds an object with the properties every portal object has; objectID 0 takes the next free ID.</summary>
        public static PortalObject Add(int classID, int objectID, string name, string description, int folderID)
        {
            PortalObject o = new PortalObject();
            o.ClassID = classID;
            o.ObjectID = objectID == 0 ? nextID++ : objectID;
            DateTime now = DateTime.UtcNow;
            o.Props[P.OBJECTID] = o.ObjectID;
            o.Props[P.CLASSID] = classID;
            o.Props[P.OWNERID] = 1;
            o.Props[P.NAME] = name;
            o.Props[P.DESCRIPTION] = description;
            o.Props[P.CREATED] = now;
            o.Props[P.LASTMODIFIED] = now;
            o.Props[P.UUID] = "{" + Guid.NewGuid().ToString().ToUpper() + "}";
            o.Props[P.FOLDERID] = folderID;
            o.Props[P.LASTMODIFIEDBY] = 1;
            Objects.Add(o);
            return o;
        }

        public static PortalObject Find(int classID, int objectID)
        {
            PortalObject o = Objects.FirstOrDefault(x => x.ClassID == classID && x.ObjectID == objectID);
            if (o == null)
                throw Fault("No object of class " + classID + " with ID " + objectID + ".");
            return o;
        }

        public static SoapException Fault(string message)
        {
            // The portal's faults carry the remote exception's name, which the client looks for.
            return new SoapException("java.rmi.RemoteException: " + message, SoapException.ServerFaultCode);
        }

        /// <summary>A fault the collaboration and content stub adapters map by its code, "Server." + kind
        /// (e.g. CollaborationException, ContentException, NameAlreadyInUseException, PermissionDeniedException).</summary>
        public static SoapException Fault(string kind, string message)
        {
            return new SoapException(message, new XmlQualifiedName("Server." + kind, SoapException.ServerFaultCode.Namespace));
        }

        /// <summary>The user of a login token; a bad or expired token gives an AuthorizationException fault.</summary>
        public static int AuthorizedUserOf(string token)
        {
            try
            {
                return UserOf(token);
            }
            catch (SoapException e)
            {
                throw Fault("AuthorizationException", e.Message);
            }
        }

        public static string Login(string name, string password, int minutes)
        {
            lock (Lock)
            {
                string known;
                if (name == null || !passwords.TryGetValue(name, out known) || known != (password ?? ""))
                    throw Fault("Invalid user name or password.");
                int userID = Objects.First(o => o.ClassID == User && o.Name == name).ObjectID;
                long expires = (long)(DateTime.UtcNow.AddMinutes(minutes) - new DateTime(1970, 1, 1)).TotalMilliseconds;
                // userid|provider|expiration|hash, as the client reads it.
                string token = userID + "|1|" + expires + "|" + Guid.NewGuid().ToString("N");
                tokens[token] = userID;
                return token;
            }
        }

        /// <summary>The user a login token was given to.</summary>
        public static int UserOf(string token)
        {
            int userID;
            if (token == null || !tokens.TryGetValue(token, out userID))
                throw Fault("Invalid login token.");
            long expires = long.Parse(token.Split('|')[2]);
            if (new DateTime(1970, 1, 1).AddMilliseconds(expires) < DateTime.UtcNow)
                throw Fault("The session has expired.");
            return userID;
        }

        public static string[] RightsOf(int userID)
        {
            string[] r;
            return rights.TryGetValue(userID, out r) ? r : new string[0];
        }

        /// <summary>The groups a user belongs to, directly or through a member group.</summary>
        public static int[] GroupsOf(int userID)
        {
            List<int> found = Objects.Where(g => g.ClassID == UserGroup && g.UserMembers.Contains(userID)).Select(g => g.ObjectID).ToList();
            for (int i = 0; i < found.Count; i++)
                foreach (PortalObject g in Objects.Where(g => g.ClassID == UserGroup && g.GroupMembers.Contains(found[i])))
                    if (!found.Contains(g.ObjectID))
                        found.Add(g.ObjectID);
            return found.ToArray();
        }

        /// <summary>
        /// The rows as a query result: the columns are the property IDs of the mask (-1: all) that the
        /// rows have, and the data is column-major (data[column][row]). A folder's path comes last: the
        /// client reads a path as its column joined with the ones after it, up to the first null.
        /// </summary>
        public static QueryResult Result(IList<PortalObject> rows, int mask)
        {
            int[] columns = rows.SelectMany(o => o.Props.Keys).Distinct()
                .Where(p => mask == -1 || (mask & p) != 0).OrderBy(p => p == P.FOLDER_PATH).ThenBy(p => (uint)p).ToArray();
            QueryResult r = new QueryResult();
            r.columns = columns;
            r.data = columns.Select(c => rows.Select(o => { object v; return o.Props.TryGetValue(c, out v) ? v : null; }).ToArray()).ToArray();
            r.isOrdered = 1;
            return r;
        }

        public static QueryResult Result(IList<PortalObject> rows)
        {
            return Result(rows, -1);
        }
    }
}
