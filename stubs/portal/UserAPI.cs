// Stand-in for the portal's UserAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.UserAPIService calls it): groups and their members, activity rights.
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;

namespace PortalStandIn
{
    /// <summary>
    /// Every method but getVersionInfo first checks the login token with Store.UserOf, which faults
    /// on an unknown or expired token, and then reads or changes group objects in Store.Objects,
    /// whose members are kept as two ID lists, users and groups. createGroup refuses a name already
    /// used by a group and takes the next free ID, modifyGroupMembership checks that each member
    /// exists and adds it only once, and deleteGroups also strips the deleted ID from other groups'
    /// group lists. The member queries resolve IDs through Store.Find, so an ID with no object
    /// faults; the paged forms cut the list with Range and shape it with Store.Result. The
    /// activity-right calls read Store's fixed rights table without taking Store.Lock.
    /// </summary>
    [WebService(Namespace = "urn:dalrilia-com:UserAPI")]
    [WebServiceBinding(Name = "UserAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/UserAPI.wsdl")]
    [SoapInclude(typeof(GroupMembershipChange))]
    public class UserAPI : WebService
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.createGroup", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("createGroupReturn")]
        public int createGroup(string sLoginToken, string sName, string sDescription, int nAdminFolderID, int[] anUserMemberIDs, int[] anGroupMemberIDs)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                if (Store.Objects.Any(o => o.ClassID == Store.UserGroup && o.Name == sName))
                    throw Store.Fault("A group named " + sName + " already exists.");
                PortalObject g = Store.Add(Store.UserGroup, 0, sName, sDescription, nAdminFolderID);
                g.UserMembers.AddRange(anUserMemberIDs ?? new int[0]);
                g.GroupMembers.AddRange(anGroupMemberIDs ?? new int[0]);
                return g.ObjectID;
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.deleteGroups", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        public void deleteGroups(string sLoginToken, int[] anGroupIDs)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                foreach (int id in anGroupIDs ?? new int[0])
                {
                    Store.Objects.Remove(Store.Find(Store.UserGroup, id));
                    foreach (PortalObject g in Store.Objects.Where(o => o.ClassID == Store.UserGroup))
                        g.GroupMembers.Remove(id);
                }
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.modifyGroupMembership", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        public void modifyGroupMembership(string sLoginToken, int nGroupID, GroupMembershipChange[] aChangeSchedule)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                PortalObject g = Store.Find(Store.UserGroup, nGroupID);
                foreach (GroupMembershipChange c in aChangeSchedule ?? new GroupMembershipChange[0])
                {
                    Store.Find(c.classID, c.objectID);
                    List<int> members = c.classID == Store.User ? g.UserMembers : g.GroupMembers;
                    if (c.remove != 0)
                        members.Remove(c.objectID);
                    else if (!members.Contains(c.objectID))
                        members.Add(c.objectID);
                }
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.checkCurrentUserActivityRight", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("checkCurrentUserActivityRightReturn")]
        public bool checkCurrentUserActivityRight(string sLoginToken, string sActivityRightURI)
        {
            return Store.RightsOf(Store.UserOf(sLoginToken)).Contains(sActivityRightURI);
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getCurrentUserActivityRights", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getCurrentUserActivityRightsReturn")]
        public string[] getCurrentUserActivityRights(string sLoginToken)
        {
            return Store.RightsOf(Store.UserOf(sLoginToken));
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getMemberUserIds", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getMemberUserIdsReturn")]
        public int[] getMemberUserIds(string sLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers)
        {
            lock (Store.Lock)
                return MemberUsers(sLoginToken, nGroupID, bIncludeStaticMembers).Select(u => u.ObjectID).ToArray();
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getMemberGroupIds", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getMemberGroupIdsReturn")]
        public int[] getMemberGroupIds(string sLoginToken, int nGroupID)
        {
            lock (Store.Lock)
                return MemberGroups(sLoginToken, nGroupID).Select(g => g.ObjectID).ToArray();
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getMemberUserCount", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getMemberUserCountReturn")]
        public int getMemberUserCount(string sLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers)
        {
            lock (Store.Lock)
                return MemberUsers(sLoginToken, nGroupID, bIncludeStaticMembers).Count;
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getMemberGroupCount", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getMemberGroupCountReturn")]
        public int getMemberGroupCount(string sLoginToken, int nGroupID)
        {
            lock (Store.Lock)
                return MemberGroups(sLoginToken, nGroupID).Count;
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getMemberUsers", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getMemberUsersReturn")]
        public QueryResult getMemberUsers(string sLoginToken, int nGroupID, int startIndex, int endIndex, bool bIncludeDynamicMembers, bool bIncludeStaticMembers)
        {
            lock (Store.Lock)
                return Store.Result(Range(MemberUsers(sLoginToken, nGroupID, bIncludeStaticMembers), startIndex, endIndex));
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:UserAPI.getMemberGroups", RequestNamespace = "urn:dalrilia-com:UserAPI", ResponseNamespace = "urn:dalrilia-com:UserAPI")]
        [return: SoapElement("getMemberGroupsReturn")]
        public QueryResult getMemberGroups(string sLoginToken, int nGroupID, int startIndex, int endIndex)
        {
            lock (Store.Lock)
                return Store.Result(Range(MemberGroups(sLoginToken, nGroupID), startIndex, endIndex));
        }

        /// <summary>The stand-in has only static members; dynamic ones are never there.</summary>
        private static List<PortalObject> MemberUsers(string token, int groupID, bool includeStatic)
        {
            Store.UserOf(token);
            PortalObject g = Store.Find(Store.UserGroup, groupID);
            return includeStatic ? g.UserMembers.Select(id => Store.Find(Store.User, id)).ToList() : new List<PortalObject>();
        }

        private static List<PortalObject> MemberGroups(string token, int groupID)
        {
            Store.UserOf(token);
            return Store.Find(Store.UserGroup, groupID).GroupMembers.Select(id => Store.Find(Store.UserGroup, id)).ToList();
        }

        /// <summary>Rows startIndex to endIndex (inclusive); an end index below 0 means to the last row.</summary>
        private static List<PortalObject> Range(List<PortalObject> rows, int startIndex, int endIndex)
        {
            int end = endIndex < 0 ? rows.Count - 1 : System.Math.Min(endIndex, rows.Count - 1);
            return rows.Skip(startIndex).Take(System.Math.Max(0, end - startIndex + 1)).ToList();
        }
    }
}
