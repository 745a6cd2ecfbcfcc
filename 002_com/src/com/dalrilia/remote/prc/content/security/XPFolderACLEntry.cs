using com.dalrilia.remote.prc.content.util; 
namespace com.dalrilia.remote.prc.content.security 
{ 
    /// <summary>
    /// XPFolderACLEntry stores the behavior of a single acl entry
    /// </summary>
    public class XPFolderACLEntry : IXPFolderACLEntry 
    {
        private XPMemberType memberType;
        private int objectID;
        private XPRoleType roleType;

        /// <summary>
        /// Creates an XPFolderACLEntry object. 
        /// </summary>
        /// <param name="objectID"> member object ID </param> 
        /// <param name="memberType"> member type. Can be XPMemberType.USER or XPMemberType.GROUP </param> 
        /// <param name="roleType"> role type. One of XPRoleType.NOACCESS, XPRoleType.FOLDER_ADMINISTRATOR, XPRoleType.ADMINISTRATOR, XPRoleType.CONTRIBUTOR, XPRoleType.EDITOR, XPRoleType.PRODUCER, XPRoleType.SUBMITTER</param>
        public XPFolderACLEntry(int objectID, XPMemberType memberType, XPRoleType roleType) 
        {
            XPArgumentValidator.checkNonNegativeInt(objectID, "object ID", false);

            this.objectID = objectID;
            this.memberType = memberType;
            this.roleType = roleType;
        }

        /// <seealso cref="IXPFolderACLEntry#getMemberType()"/>
        public virtual XPMemberType getMemberType() 
        {
            return memberType;
        }

        /// <seealso cref="IXPFolderACLEntry#getObjectID()"/>
        public virtual int getObjectID() 
        {
            return objectID;
        }

        /// <seealso cref="IXPFolderACLEntry#getRoleType()"/>
        public virtual XPRoleType getRoleType() 
        {
            return roleType;
        }

    }
} 
