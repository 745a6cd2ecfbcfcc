/*
 * Plain wire type for a role, with public fields that XML serialization reads and writes directly.
 * DTOConverter copies every one of its fields to and from XPRole.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity {
    /// <summary>
    /// Maps the class to the SOAP type Role in the namespace given here; a different name or
    /// namespace would not match the server's type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("Role", "http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
    public class Role {
        public int[] addCommunityGuestIds;
        public int[] addCommunityManagerIds;
        public int[] addCommunityMemberIds;
        public int[] addGroupMemberIds;
        public int[] addUserMemberIds;
        public int belongingProjectId;
        public string bulkOperationMessages;
        public string description;
        public int discussionAccessLevelId;
        public int documentAccessLevelId;
        public int documentFolderAccessLevelId;
        public bool exceptionInAddMember;
        public int id;
        public string name;
        public int projectAccessLevelId;
        public int[] removeCommunityGuestIds;
        public int[] removeCommunityManagerIds;
        public int[] removeCommunityMemberIds;
        public int[] removeGroupMemberIds;
        public int[] removeUserMemberIds;
        public int roleTypeId;
        public int taskListAccessLevelId;
    }
}
