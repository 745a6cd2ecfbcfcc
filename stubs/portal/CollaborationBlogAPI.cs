// Stand-in for the collaboration server's CollaborationBlogAPI SOAP service (RPC/encoded, as the client
// proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog.CollaborationBlogAPI
// calls it): the blog of each CollabStore project (made when first asked for, named like the project,
// authored by its owner), its entries and their annotations, kept in memory. Reading needs a role in the
// project with at least read access to the project, changes need write access.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog;

namespace PortalStandIn
{
    /// <summary>
    /// Keeps each project's blog, its entries and their annotations in static dictionaries and
    /// answers the SOAP RPC calls from them. Every call resolves the caller from the first
    /// argument, then works under CollabStore.Lock. It first finds the blog or entry, faulting when
    /// it is absent or belongs to another project, and only then checks the caller's project-area
    /// level: read for queries and annotating, write for changes. BlogOf makes a project's blog on
    /// first use and registers its ID. createBlogEntry gives each entry an empty annotation list,
    /// which the annotation calls index directly, and entries go out as copies made by Out.
    /// </summary>
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationBlogAPISoapBinding", Namespace = Ns)]
    public class CollaborationBlogAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl";

        /// <summary>The blog of each project, by project ID.</summary>
        private static readonly Dictionary<int, Blog> blogs = new Dictionary<int, Blog>();
        private static readonly Dictionary<int, BlogEntry> entries = new Dictionary<int, BlogEntry>();
        private static readonly Dictionary<int, List<Annotation>> annotations = new Dictionary<int, List<Annotation>>();

        [WebMethod]
        [SoapRpcMethod("getBlog", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getBlogReturn")]
        public Blog getBlog(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Blog blog = BlogOf(in1);
                if (blog.id != in2)
                    throw Store.Fault("CollaborationException", "No blog with ID " + in2 + " in project " + in1 + ".");
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return blog;
            }
        }

        [WebMethod]
        [SoapRpcMethod("getBlogFromProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getBlogFromProjectReturn")]
        public Blog getBlogFromProject(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Blog blog = BlogOf(in1);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return blog;
            }
        }

        /// <summary>Creates and stores an entry in the blog, with an empty title and content.</summary>
        [WebMethod]
        [SoapRpcMethod("createBlogEntry", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createBlogEntryReturn")]
        public BlogEntry createBlogEntry(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                if (BlogOf(in1).id != in2)
                    throw Store.Fault("CollaborationException", "No blog with ID " + in2 + " in project " + in1 + ".");
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Write);
                string user = CollabStore.UserName(userID);
                DateTime now = DateTime.UtcNow;
                BlogEntry entry = new BlogEntry
                {
                    id = CollabStore.NextID(), containingProjectID = in1, containingBlogID = in2, title = "", name = "", content = "",
                    author = user, lastModifiedBy = user, created = now, lastModified = now,
                };
                CollabStore.Register(entry.id, in1);
                entries[entry.id] = entry;
                annotations[entry.id] = new List<Annotation>();
                return Out(entry);
            }
        }

        /// <summary>Changes a stored entry's title, name and content (the others are the server's).</summary>
        [WebMethod]
        [SoapRpcMethod("storeBlogEntry", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeBlogEntryReturn")]
        public BlogEntry storeBlogEntry(string in0, BlogEntry in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.name == null)
                throw Store.Fault("IllegalArgumentException", "Blog entry and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                BlogEntry entry = Get(in1.containingProjectID, in1.id);
                CollabStore.CheckProjectLevel(userID, entry.containingProjectID, CollabStore.Write);
                entry.title = in1.title;
                entry.name = in1.name;
                entry.content = in1.content;
                entry.lastModified = DateTime.UtcNow;
                entry.lastModifiedBy = CollabStore.UserName(userID);
                return Out(entry);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getBlogEntry", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getBlogEntryReturn")]
        public BlogEntry getBlogEntry(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                BlogEntry entry = Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return Out(entry);
            }
        }

        [WebMethod]
        [SoapRpcMethod("removeBlogEntry", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeBlogEntry(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Write);
                entries.Remove(in2);
                annotations.Remove(in2);
            }
        }

        /// <summary>The blog's entries created from the start to the end time (both included), newest first. Both
        /// client overloads come here under the same SOAP action and element: without the times, all entries.</summary>
        [WebMethod]
        [SoapRpcMethod("getBlogEntries", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getBlogEntriesReturn")]
        public BlogEntry[] getBlogEntries(string in0, int in1, int in2, object in3, object in4)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if ((in3 != null || in4 != null) && (!(in3 is DateTime) || !(in4 is DateTime)))
                throw Store.Fault("IllegalArgumentException", "Start and end date must be dates.");
            DateTime start = in3 == null ? DateTime.MinValue : Utc((DateTime)in3), end = in4 == null ? DateTime.MaxValue : Utc((DateTime)in4);
            lock (CollabStore.Lock)
            {
                if (BlogOf(in1).id != in2)
                    throw Store.Fault("CollaborationException", "No blog with ID " + in2 + " in project " + in1 + ".");
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return entries.Values.Where(e => e.containingBlogID == in2 && Utc((DateTime)e.created) >= start && Utc((DateTime)e.created) <= end)
                    .OrderByDescending(e => (DateTime)e.created).ThenByDescending(e => e.id).Select(Out).ToArray();
            }
        }

        /// <summary>No service of this stand-in links objects to a blog entry: an existing one has none.</summary>
        [WebMethod]
        [SoapRpcMethod("getObjectReferences", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return new ObjectReference[0];
            }
        }

        /// <summary>The entry's annotations, oldest first.</summary>
        [WebMethod]
        [SoapRpcMethod("getAnnotations", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getAnnotationsReturn")]
        public Annotation[] getAnnotations(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return annotations[in2].ToArray();
            }
        }

        /// <summary>Adds an annotation by the user to the entry; anyone who may read the entry may annotate it.</summary>
        [WebMethod]
        [SoapRpcMethod("addAnnotation", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void addAnnotation(string in0, int in1, int in2, string in3)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in3 == null)
                throw Store.Fault("NullPointerException", "Annotation content cannot be null.");
            lock (CollabStore.Lock)
            {
                Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                annotations[in2].Add(new Annotation { parentID = in2, author = CollabStore.UserName(userID), content = in3, created = DateTime.UtcNow });
            }
        }

        /// <summary>The project's blog, made when first asked for; a CollaborationException fault when there
        /// is no such project.</summary>
        private static Blog BlogOf(int projectID)
        {
            Blog blog;
            if (!blogs.TryGetValue(projectID, out blog))
            {
                var project = CollabStore.GetProject(projectID);
                blog = new Blog
                {
                    id = CollabStore.NextID(), containingProjectId = projectID, name = project.name,
                    author = CollabStore.UserName(project.ownerUserId), created = project.createdDate,
                };
                CollabStore.Register(blog.id, projectID);
                blogs[projectID] = blog;
            }
            return blog;
        }

        /// <summary>The entry in the project, or a CollaborationException fault.</summary>
        private static BlogEntry Get(int projectID, int entryID)
        {
            BlogEntry entry;
            if (!entries.TryGetValue(entryID, out entry) || entry.containingProjectID != projectID)
                throw Store.Fault("CollaborationException", "No blog entry with ID " + entryID + " in project " + projectID + ".");
            return entry;
        }

        private static DateTime Utc(DateTime t)
        {
            return t.Kind == DateTimeKind.Utc ? t : t.ToUniversalTime();
        }

        private static BlogEntry Out(BlogEntry e)
        {
            return new BlogEntry
            {
                id = e.id, containingProjectID = e.containingProjectID, containingBlogID = e.containingBlogID, title = e.title,
                name = e.name, content = e.content, author = e.author, created = e.created, lastModified = e.lastModified,
                lastModifiedBy = e.lastModifiedBy,
            };
        }
    }
}
