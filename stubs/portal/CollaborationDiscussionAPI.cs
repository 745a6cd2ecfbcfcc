// Stand-in for the collaboration server's CollaborationDiscussionAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion.
// CollaborationDiscussionAPI calls it): the discussions of the CollabStore projects and their messages
// with replies, kept in memory. Reading needs a role in the project with at least read access to
// discussions; changes need the discussion permission (CollabStore.IsAllowed) named at each call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion;

namespace PortalStandIn
{
    /// <summary>
    /// Keeps discussions and their messages in static dictionaries and answers the SOAP RPC calls
    /// from them under CollabStore.Lock. Reading checks the caller's discussion-area level across
    /// the project's roles; changes go through CollabStore.IsAllowed with a discussion permission,
    /// though a message's owner may edit or delete it without one. Messages form a tree by
    /// parentId: Add puts each reply one indentation level below its parent, Replies walks the tree
    /// depth first in ID order, and removal drops a message with all its replies. Query filters by
    /// approval and moderation, then sorts by the filter's orders, with ID as the last tie-breaker.
    /// </summary>
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationDiscussionAPISoapBinding", Namespace = Ns)]
    public class CollaborationDiscussionAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl";
        private const int DiscussionArea = 200;
        // Discussion permissions the calls need (XPDiscussionPermission).
        private const int Post = 200, Create = 201, Delete = 202, Edit = 203, EditSecurity = 207;
        // Filter codes (XPDiscussionMessageStatusFilterType, XPDiscussionMessageModeratorFilterType) and
        // order fields (XPDiscussionMessageAttribute).
        private const int Unapproved = 0, Approved = 1, UserAsModerator = 1;
        private const int LastPostField = 0, RepliesField = 2, ModifiedField = 3, ProjectNameField = 4, UserNameField = 5;

        private static readonly Dictionary<int, Discussion> discussions = new Dictionary<int, Discussion>();
        private static readonly Dictionary<int, DiscussionMessage> messages = new Dictionary<int, DiscussionMessage>();

        [WebMethod]
        [SoapRpcMethod("getDiscussion", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDiscussionReturn")]
        public Discussion getDiscussion(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Discussion d = Get(in1);
                CheckRead(userID, d.containingProjectId);
                return Out(d);
            }
        }

        /// <summary>Creates a discussion in its project (Create) or changes a stored one (Edit; its own
        /// access levels need Edit Security). With the default security it shows the project's levels.</summary>
        [WebMethod]
        [SoapRpcMethod("storeDiscussion", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeDiscussionReturn")]
        public Discussion storeDiscussion(string in0, Discussion in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.name == null)
                throw Store.Fault("NullPointerException", "Discussion and its name cannot be null.");
            lock (CollabStore.Lock)
            {
                Discussion old = in1.id > 0 ? Get(in1.id) : null;
                if (old == null)
                {
                    CollabStore.GetProject(in1.containingProjectId);
                    Check(userID, in1.containingProjectId, Create);
                    in1.id = CollabStore.NextID();
                    in1.ownerUserId = userID;
                    in1.createdDate = DateTime.UtcNow;
                    CollabStore.Register(in1.id, in1.containingProjectId);
                }
                else
                {
                    Check(userID, old.id, Edit);
                    if (!in1.defaultSecurity && (old.defaultSecurity || in1.leaderAccessLevel != old.leaderAccessLevel
                        || in1.memberAccessLevel != old.memberAccessLevel || in1.guestAccessLevel != old.guestAccessLevel))
                        Check(userID, old.id, EditSecurity);
                    in1.containingProjectId = old.containingProjectId;
                    in1.ownerUserId = old.ownerUserId;
                    in1.createdDate = old.createdDate;
                }
                in1.moderatorIds = (in1.moderatorIds ?? new int[0]).Distinct().ToArray();
                in1.lastModifiedDate = DateTime.UtcNow;
                in1.url = "/collab/discussion/" + in1.id;
                discussions[in1.id] = in1;
                return Out(in1);
            }
        }

        /// <summary>Removes a discussion with its messages (Delete).</summary>
        [WebMethod]
        [SoapRpcMethod("removeDiscussion", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeDiscussion(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                Check(userID, Get(in1).id, Delete);
                discussions.Remove(in1);
                foreach (int id in messages.Values.Where(m => m.containingDiscussionId == in1).Select(m => m.id).ToList())
                    messages.Remove(id);
            }
        }

        /// <summary>The project's discussions in the order they were made.</summary>
        [WebMethod]
        [SoapRpcMethod("queryDiscussions", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDiscussionsReturn")]
        public Discussion[] queryDiscussions(string in0, int in1, DiscussionFilter in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in2 == null || in2.basicFilter == null)
                throw Store.Fault("NullPointerException", "Discussion filter cannot be null.");
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                CheckRead(userID, in1);
                int max = in2.basicFilter.maxResultsToReturn;
                return discussions.Values.Where(d => d.containingProjectId == in1).OrderBy(d => d.id)
                    .Take(max > 0 ? max : int.MaxValue).Select(Out).ToArray();
            }
        }

        /// <summary>No service of this stand-in links objects to a discussion: an existing one has none.</summary>
        [WebMethod]
        [SoapRpcMethod("getObjectReferences", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                CheckRead(userID, Get(in1).containingProjectId);
            return new ObjectReference[0];
        }

        [WebMethod]
        [SoapRpcMethod("getDiscussionMessage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDiscussionMessageReturn")]
        public DiscussionMessage getDiscussionMessage(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                DiscussionMessage m = Message(in1);
                CheckRead(userID, m.containingProjectId);
                return Out(m);
            }
        }

        /// <summary>The message's thread: its root message first, then the replies below it, each reply
        /// after its parent.</summary>
        [WebMethod]
        [SoapRpcMethod("getDiscussionMessages", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDiscussionMessagesReturn")]
        public DiscussionMessage[] getDiscussionMessages(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                DiscussionMessage root = Message(in1);
                CheckRead(userID, root.containingProjectId);
                while (root.parentId > 0)
                    root = messages[root.parentId];
                return new[] { root }.Concat(Replies(root.id)).Select(Out).ToArray();
            }
        }

        /// <summary>Posts a new message in its discussion (Post) or changes a stored one (its owner, or
        /// Edit); a changed message keeps its place in the thread.</summary>
        [WebMethod]
        [SoapRpcMethod("storeDiscussionMessage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeDiscussionMessageReturn")]
        public DiscussionMessage storeDiscussionMessage(string in0, DiscussionMessage in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null || in1.subject == null || in1.body == null)
                throw Store.Fault("NullPointerException", "Message, its subject and body cannot be null.");
            lock (CollabStore.Lock)
            {
                if (in1.id > 0)
                {
                    DiscussionMessage old = Message(in1.id);
                    if (old.ownerUserId != userID)
                        Check(userID, old.containingDiscussionId, Edit);
                    in1.containingDiscussionId = old.containingDiscussionId;
                    in1.containingProjectId = old.containingProjectId;
                    in1.parentId = old.parentId;
                    in1.indentationLevel = old.indentationLevel;
                    in1.ownerUserId = old.ownerUserId;
                    in1.createdDate = old.createdDate;
                    return Save(in1);
                }
                return Add(userID, Get(in1.containingDiscussionId), null, in1);
            }
        }

        /// <summary>Posts a reply under a message, in the message's discussion (Post).</summary>
        [WebMethod]
        [SoapRpcMethod("createDiscussionReplyMessage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createDiscussionReplyMessageReturn")]
        public DiscussionMessage createDiscussionReplyMessage(string in0, int in1, string in2, string in3)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in2 == null || in3 == null)
                throw Store.Fault("NullPointerException", "Subject and body cannot be null.");
            lock (CollabStore.Lock)
            {
                DiscussionMessage parent = Message(in1);
                return Add(userID, Get(parent.containingDiscussionId), parent,
                    new DiscussionMessage { subject = in2, body = in3, approved = true });
            }
        }

        /// <summary>Removes a message with the replies below it (its owner, or Delete).</summary>
        [WebMethod]
        [SoapRpcMethod("removeDiscussionMessage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeDiscussionMessage(string in0, int in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                DiscussionMessage m = Message(in1);
                if (m.ownerUserId != userID)
                    Check(userID, m.containingDiscussionId, Delete);
                foreach (DiscussionMessage reply in Replies(in1).ToList())
                    messages.Remove(reply.id);
                messages.Remove(in1);
            }
        }

        [WebMethod]
        [SoapRpcMethod("queryDiscussionMessagesInDiscussion", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDiscussionMessagesInDiscussionReturn")]
        public DiscussionMessage[] queryDiscussionMessagesInDiscussion(string in0, int in1, DiscussionMessageFilter in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
                return Query(userID, Get(in1).containingProjectId, m => m.containingDiscussionId == in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("queryDiscussionMessagesInProject", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("queryDiscussionMessagesInProjectReturn")]
        public DiscussionMessage[] queryDiscussionMessagesInProject(string in0, int in1, DiscussionMessageFilter in2)
        {
            int userID = Store.AuthorizedUserOf(in0);
            lock (CollabStore.Lock)
            {
                CollabStore.GetProject(in1);
                return Query(userID, in1, m => m.containingProjectId == in1, in2);
            }
        }

        /// <summary>The discussion, or a CollaborationException fault when there is none (or its project
        /// is gone).</summary>
        private static Discussion Get(int id)
        {
            Discussion d;
            if (!discussions.TryGetValue(id, out d) || CollabStore.FindProject(d.containingProjectId) == null)
                throw Store.Fault("CollaborationException", "No discussion with ID " + id + ".");
            return d;
        }

        private static DiscussionMessage Message(int id)
        {
            DiscussionMessage m;
            if (!messages.TryGetValue(id, out m) || !discussions.ContainsKey(m.containingDiscussionId))
                throw Store.Fault("CollaborationException", "No discussion message with ID " + id + ".");
            return m;
        }

        private static void Check(int userID, int objectID, int permission)
        {
            if (!CollabStore.IsAllowed(userID, objectID, permission))
                throw Store.Fault("CollaborationException", "User " + userID + " may not do action " + permission + " on " + objectID + ".");
        }

        private static void CheckRead(int userID, int projectID)
        {
            if (!CollabStore.Roles.Any(r => r.ProjectID == projectID && r.Levels[DiscussionArea] >= CollabStore.Read && CollabStore.UsersOf(r).Contains(userID)))
                throw Store.Fault("CollaborationException", "User " + userID + " may not read the discussions of project " + projectID + ".");
        }

        /// <summary>Stores a new message in the discussion (under the parent, one level below it).</summary>
        private static DiscussionMessage Add(int userID, Discussion d, DiscussionMessage parent, DiscussionMessage m)
        {
            Check(userID, d.id, Post);
            m.id = CollabStore.NextID();
            m.containingDiscussionId = d.id;
            m.containingProjectId = d.containingProjectId;
            m.parentId = parent == null ? 0 : parent.id;
            m.indentationLevel = parent == null ? 0 : parent.indentationLevel + 1;
            m.ownerUserId = userID;
            m.createdDate = DateTime.UtcNow;
            CollabStore.Register(m.id, d.containingProjectId);
            return Save(m);
        }

        private static DiscussionMessage Save(DiscussionMessage m)
        {
            m.lastModifiedDate = DateTime.UtcNow;
            m.url = "/collab/message/" + m.id;
            messages[m.id] = m;
            return Out(m);
        }

        /// <summary>The replies below a message, depth first, each after its parent.</summary>
        private static IEnumerable<DiscussionMessage> Replies(int messageID)
        {
            return messages.Values.Where(m => m.parentId == messageID).OrderBy(m => m.id)
                .SelectMany(m => new[] { m }.Concat(Replies(m.id)));
        }

        /// <summary>The project's messages that match: by approval (unapproved, approved or all) and, for
        /// the moderator type, only in discussions the user moderates; sorted by the filter's orders.</summary>
        private static DiscussionMessage[] Query(int userID, int projectID, Func<DiscussionMessage, bool> where, DiscussionMessageFilter filter)
        {
            if (filter == null || filter.basicFilter == null)
                throw Store.Fault("NullPointerException", "Discussion message filter cannot be null.");
            CheckRead(userID, projectID);
            IEnumerable<DiscussionMessage> found = messages.Values.Where(m => where(m) && discussions.ContainsKey(m.containingDiscussionId)
                && (filter.messageStatusType == Unapproved ? !m.approved : filter.messageStatusType != Approved || m.approved)
                && (filter.discussionType != UserAsModerator || discussions[m.containingDiscussionId].moderatorIds.Contains(userID)));
            IOrderedEnumerable<DiscussionMessage> sorted = found.OrderBy(m => 0);
            foreach (QueryOrder order in filter.basicFilter.orderBy ?? new QueryOrder[0])
            {
                int field = order.fieldId;
                sorted = order.ascending ? sorted.ThenBy(m => Key(m, field)) : sorted.ThenByDescending(m => Key(m, field));
            }
            int max = filter.basicFilter.maxResultsToReturn;
            return sorted.ThenBy(m => m.id).Take(max > 0 ? max : int.MaxValue).Select(Out).ToArray();
        }

        private static IComparable Key(DiscussionMessage m, int field)
        {
            switch (field)
            {
                case LastPostField: return Replies(m.id).Select(r => (DateTime)r.createdDate).Concat(new[] { (DateTime)m.createdDate }).Max();
                case RepliesField: return Replies(m.id).Count();
                case ModifiedField: return (DateTime)m.lastModifiedDate;
                case ProjectNameField: return CollabStore.GetProject(m.containingProjectId).name;
                case UserNameField:
                    lock (Store.Lock)
                        return Store.Find(Store.User, m.ownerUserId).Name;
                default: return (DateTime)m.createdDate;
            }
        }

        /// <summary>A copy to send; with the default security the levels are those of the project's roles.</summary>
        private static Discussion Out(Discussion d)
        {
            Func<int, int, int> level = (type, own) => d.defaultSecurity ? CollabStore.GetRole(d.containingProjectId, type).Levels[DiscussionArea] : own;
            return new Discussion
            {
                id = d.id, containingProjectId = d.containingProjectId, name = d.name, description = d.description,
                ownerUserId = d.ownerUserId, createdDate = d.createdDate, lastModifiedDate = d.lastModifiedDate, url = d.url,
                emailAddress = d.emailAddress, moderatorIds = d.moderatorIds.ToArray(), defaultSecurity = d.defaultSecurity,
                leaderAccessLevel = level(CollabStore.Leader, d.leaderAccessLevel),
                memberAccessLevel = level(CollabStore.Member, d.memberAccessLevel), guestAccessLevel = level(CollabStore.Guest, d.guestAccessLevel),
            };
        }

        private static DiscussionMessage Out(DiscussionMessage m)
        {
            return new DiscussionMessage
            {
                id = m.id, containingDiscussionId = m.containingDiscussionId, containingProjectId = m.containingProjectId,
                parentId = m.parentId, indentationLevel = m.indentationLevel, subject = m.subject, body = m.body,
                description = m.description, approved = m.approved, ownerUserId = m.ownerUserId,
                createdDate = m.createdDate, lastModifiedDate = m.lastModifiedDate, url = m.url,
            };
        }
    }
}
