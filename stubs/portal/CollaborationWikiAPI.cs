// Stand-in for the collaboration server's CollaborationWikiAPI SOAP service (RPC/encoded, as the client
// proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki.CollaborationWikiAPI
// calls it): the wiki pages of the CollabStore projects, kept in memory. A page's name is unique in its
// project; storing a page raises its revision and reading one counts a view. Reading needs a role in the
// project with at least read access to the project, changes need write access.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationWikiAPISoapBinding", Namespace = Ns)]
    public class CollaborationWikiAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl";

        private static readonly Dictionary<int, WikiPage> pages = new Dictionary<int, WikiPage>();

        /// <summary>Creates and stores a page of that name (also its display name) with empty content.</summary>
        [WebMethod]
        [SoapRpcMethod("createWikiPage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createWikiPageReturn")]
        public WikiPage createWikiPage(string in0, int in1, string in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Write);
                if (pages.Values.Any(p => p.containingProjectID == in1 && p.name == in2))
                    throw Store.Fault("CollaborationException", "A wiki page named " + in2 + " already exists in project " + in1 + ".");
                string user = CollabStore.UserName(userID);
                DateTime now = DateTime.UtcNow;
                WikiPage page = new WikiPage
                {
                    id = CollabStore.NextID(), containingProjectID = in1, name = in2, displayName = in2, content = "", rawContent = "",
                    author = user, lastModifiedBy = user, created = now, lastModified = now, revision = 1,
                };
                page.url = "/collab/wiki/" + page.id;
                CollabStore.Register(page.id, in1);
                pages[page.id] = page;
                return Out(page);
            }
        }

        /// <summary>Changes a stored page's content and display name (those sent; the others are the server's).</summary>
        [WebMethod]
        [SoapRpcMethod("storeWikiPage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeWikiPageReturn")]
        public WikiPage storeWikiPage(string in0, WikiPage in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null)
                throw Store.Fault("IllegalArgumentException", "Wiki page cannot be null.");
            lock (CollabStore.Lock)
            {
                WikiPage page = Get(in1.containingProjectID, in1.id);
                CollabStore.CheckProjectLevel(userID, page.containingProjectID, CollabStore.Write);
                if (in1.content != null)
                    page.content = page.rawContent = in1.content;
                if (in1.displayName != null)
                    page.displayName = in1.displayName;
                page.lastModified = DateTime.UtcNow;
                page.lastModifiedBy = CollabStore.UserName(userID);
                page.revision++;
                return Out(page);
            }
        }

        [WebMethod]
        [SoapRpcMethod("deleteWikiPage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void deleteWikiPage(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Write);
                pages.Remove(in2);
            }
        }

        /// <summary>The project's pages by name.</summary>
        [WebMethod]
        [SoapRpcMethod("getAllWikiPages", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getAllWikiPagesReturn")]
        public WikiPage[] getAllWikiPages(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                return pages.Values.Where(p => p.containingProjectID == in1).OrderBy(p => p.name, StringComparer.Ordinal).Select(Out).ToArray();
            }
        }

        /// <summary>The page, counting the view.</summary>
        [WebMethod]
        [SoapRpcMethod("getWikiPage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getWikiPageReturn")]
        public WikiPage getWikiPage(string in0, int in1, int in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                WikiPage page = Get(in1, in2);
                CollabStore.CheckProjectLevel(userID, in1, CollabStore.Read);
                page.numberOfViews++;
                return Out(page);
            }
        }

        /// <summary>No service of this stand-in links objects to a wiki page: an existing one has none.</summary>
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

        /// <summary>The page of the project, or a CollaborationException fault.</summary>
        private static WikiPage Get(int projectID, int pageID)
        {
            WikiPage page;
            if (!pages.TryGetValue(pageID, out page) || page.containingProjectID != projectID)
                throw Store.Fault("CollaborationException", "No wiki page with ID " + pageID + " in project " + projectID + ".");
            return page;
        }

        private static WikiPage Out(WikiPage p)
        {
            return new WikiPage
            {
                id = p.id, containingProjectID = p.containingProjectID, name = p.name, displayName = p.displayName,
                content = p.content, rawContent = p.rawContent, author = p.author, created = p.created,
                lastModified = p.lastModified, lastModifiedBy = p.lastModifiedBy, revision = p.revision,
                numberOfViews = p.numberOfViews, url = p.url,
            };
        }
    }
}
