// Stand-in for the collaboration server's CollaborationSecurityAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.
// CollaborationSecurityAPI calls it): the roles of the projects of CollabStore, their members and
// access levels, and whether the calling user may do an action on a collaboration object.
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "CollaborationSecurityAPISoapBinding", Namespace = Ns)]
    public class CollaborationSecurityAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("getRole", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getRoleReturn")]
        public Role getRole(string in0, int in1, int in2)
        {
            Store.AuthorizedUserOf(in0);
            return ToRole(CollabStore.GetRole(in1, in2));
        }

        /// <summary>Applies a role's name, access levels (a leader's stay admin) and member changes; needs
        /// the project's EditSecurity permission.</summary>
        [WebMethod]
        [SoapRpcMethod("storeRole", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeRoleReturn")]
        public Role storeRole(string in0, Role in1)
        {
            int userID = Store.AuthorizedUserOf(in0);
            if (in1 == null)
                throw Store.Fault("NullPointerException", "Role cannot be null.");
            lock (CollabStore.Lock)
            {
                CollabRole r = CollabStore.GetRole(in1.belongingProjectId, in1.roleTypeId);
                if (!CollabStore.IsAllowed(userID, r.ProjectID, 105))
                    throw Store.Fault("CollaborationException", "User " + userID + " may not edit the security of project " + r.ProjectID + ".");
                r.Name = in1.name ?? r.Name;
                r.Description = in1.description ?? r.Description;
                if (r.Type != CollabStore.Leader)
                {
                    r.Levels[100] = in1.projectAccessLevelId;
                    r.Levels[200] = in1.discussionAccessLevelId;
                    r.Levels[300] = in1.taskListAccessLevelId;
                    r.Levels[400] = in1.documentAccessLevelId;
                    r.Levels[500] = in1.documentFolderAccessLevelId;
                }
                Change(r.Users, in1.addUserMemberIds, in1.removeUserMemberIds);
                Change(r.Groups, in1.addGroupMemberIds, in1.removeGroupMemberIds);
                Change(r.CommunityGuests, in1.addCommunityGuestIds, in1.removeCommunityGuestIds);
                Change(r.CommunityMembers, in1.addCommunityMemberIds, in1.removeCommunityMemberIds);
                Change(r.CommunityManagers, in1.addCommunityManagerIds, in1.removeCommunityManagerIds);
                return ToRole(r);
            }
        }

        private static void Change(List<int> members, int[] add, int[] remove)
        {
            members.RemoveAll(id => remove != null && remove.Contains(id));
            members.AddRange((add ?? new int[0]).Where(id => !members.Contains(id)).Distinct().ToList());
        }

        /// <summary>The members of a role by member query type: 1-3 communities (guests, members,
        /// managers), 10/11 the role's own users/groups, 20 all users (with those of its groups), 21 all groups.</summary>
        [WebMethod]
        [SoapRpcMethod("getMembers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getMembersReturn")]
        public int[] getMembers(string in0, Role in1, int in2)
        {
            Store.AuthorizedUserOf(in0);
            if (in1 == null)
                throw Store.Fault("NullPointerException", "Role cannot be null.");
            lock (CollabStore.Lock)
            {
                CollabRole r = CollabStore.GetRole(in1.belongingProjectId, in1.roleTypeId);
                switch (in2)
                {
                    case 1: return r.CommunityGuests.ToArray();
                    case 2: return r.CommunityMembers.ToArray();
                    case 3: return r.CommunityManagers.ToArray();
                    case 10: return r.Users.ToArray();
                    case 20: return CollabStore.UsersOf(r).ToArray();
                    case 11:
                    case 21: return r.Groups.ToArray();
                }
                throw Store.Fault("CollaborationException", "Unknown member type " + in2 + ".");
            }
        }

        [WebMethod]
        [SoapRpcMethod("isProjectActionAllowed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("isProjectActionAllowedReturn")]
        public bool isProjectActionAllowed(string in0, int in1, int in2)
        {
            return CollabStore.IsAllowed(Store.AuthorizedUserOf(in0), in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("isDiscussionActionAllowed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("isDiscussionActionAllowedReturn")]
        public bool isDiscussionActionAllowed(string in0, int in1, int in2)
        {
            return CollabStore.IsAllowed(Store.AuthorizedUserOf(in0), in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("isDocumentActionAllowed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("isDocumentActionAllowedReturn")]
        public bool isDocumentActionAllowed(string in0, int in1, int in2)
        {
            return CollabStore.IsAllowed(Store.AuthorizedUserOf(in0), in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("isDocumentFolderActionAllowed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("isDocumentFolderActionAllowedReturn")]
        public bool isDocumentFolderActionAllowed(string in0, int in1, int in2)
        {
            return CollabStore.IsAllowed(Store.AuthorizedUserOf(in0), in1, in2);
        }

        [WebMethod]
        [SoapRpcMethod("isTaskListActionAllowed", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("isTaskListActionAllowedReturn")]
        public bool isTaskListActionAllowed(string in0, int in1, int in2)
        {
            return CollabStore.IsAllowed(Store.AuthorizedUserOf(in0), in1, in2);
        }

        private static Role ToRole(CollabRole r)
        {
            return new Role
            {
                id = r.ID, belongingProjectId = r.ProjectID, roleTypeId = r.Type, name = r.Name, description = r.Description,
                projectAccessLevelId = r.Levels[100], discussionAccessLevelId = r.Levels[200], taskListAccessLevelId = r.Levels[300],
                documentAccessLevelId = r.Levels[400], documentFolderAccessLevelId = r.Levels[500],
                addUserMemberIds = new int[0], addGroupMemberIds = new int[0], addCommunityGuestIds = new int[0],
                addCommunityMemberIds = new int[0], addCommunityManagerIds = new int[0], removeUserMemberIds = new int[0],
                removeGroupMemberIds = new int[0], removeCommunityGuestIds = new int[0], removeCommunityMemberIds = new int[0],
                removeCommunityManagerIds = new int[0],
            };
        }
    }
}
