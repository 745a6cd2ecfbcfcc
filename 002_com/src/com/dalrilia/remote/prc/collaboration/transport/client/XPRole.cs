/*
 * Carries one role: its identity, ten member id lists and five access level ids. The member lists
 * come in add/remove pairs for users, groups and community members, managers and guests. Every one
 * of the ten list getters returns a new empty array while its list is unset, so callers never
 * receive null from them. Once set, a getter returns the caller's own array. Access level ids
 * start at -1, and exceptionInAddMember and bulkOperationMessages are only stored.
 */
using System;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
    public class XPRole
    {
        private int id;
        private System.String name;
        private System.String description;
        private int roleTypeId;
        private int belongingProjectId;
        /// <summary>
        /// All ten id arrays are null until set. Setters keep the caller's array, not a copy, so
        /// later changes to that array show through the getters.
        /// </summary>
        private int[] addUserMemberIds;
        private int[] addGroupMemberIds;
        private int[] addCommunityMemberIds;
        private int[] addCommunityManagerIds;
        private int[] addCommunityGuestIds;
        private int[] removeUserMemberIds;
        private int[] removeGroupMemberIds;
        private int[] removeCommunityMemberIds;
        private int[] removeCommunityManagerIds;
        private int[] removeCommunityGuestIds;
        /// <summary>
        /// These start at -1 rather than the int default of 0 used by id and roleTypeId. A level
        /// never set can therefore be told apart from one set to 0, though a setter may still store
        /// -1 explicitly.
        /// </summary>
        private int discussionAccessLevelId = - 1;
        private int documentAccessLevelId = - 1;
        private int documentFolderAccessLevelId = - 1;
        private int projectAccessLevelId = - 1;
        private int taskListAccessLevelId = - 1;
        /// <summary>
        /// Starts false and is changed only by setExceptionInAddMember; nothing in this class sets
        /// it as a side effect.
        /// </summary>
        private bool exceptionInAddMember = false;
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.String bulkOperationMessages;

        public XPRole()
        {
        }
        virtual public int getId()
        {
            return id;
        }
        virtual public void setId(int id)
        {
            this.id = id;
        }
        virtual public System.String getName()
        {
            return name;
        }
        virtual public void setName(System.String name)
        {
            this.name = name;
        }
        virtual public System.String getDescription()
        {
            return description;
        }
        virtual public void setDescription(System.String description)
        {
            this.description = description;
        }
        virtual public int getRoleTypeId()
        {
            return roleTypeId;
        }
        virtual public void setRoleTypeId(int roleTypeID)
        {
            this.roleTypeId = roleTypeID;
        }
        virtual public int[] getAddUserMemberIds()
        {
            // While the list is unset, a fresh empty array is returned on each call. For example,
            // before setAddUserMemberIds the result has Length 0; after
            // setAddUserMemberIds(new[]{4, 7}) it is that same two-element array.
            if (addUserMemberIds == null)
                return new int[]{};
            return addUserMemberIds;
        }
        /// <summary>
        /// Passing null returns the list to its unset state, so the getter yields an empty array
        /// again.
        /// </summary>
        virtual public void setAddUserMemberIds(int[] userIDs)
        {
            this.addUserMemberIds = userIDs;
        }
        /// <summary>
        /// Returns -1 until setDiscussionAccessLevelId has been called; the other four level
        /// getters behave the same way.
        /// </summary>
        virtual public int getDiscussionAccessLevelId()
        {
            return discussionAccessLevelId;
        }
        virtual public int getDocumentAccessLevelId()
        {
            return documentAccessLevelId;
        }
        virtual public int getDocumentFolderAccessLevelId()
        {
            return documentFolderAccessLevelId;
        }
        virtual public int getProjectAccessLevelId()
        {
            return projectAccessLevelId;
        }
        virtual public int getTaskListAccessLevelId()
        {
            return taskListAccessLevelId;
        }
        /// <summary>
        /// The parameter named id carries an access level value, and it is stored without a range
        /// check.
        /// </summary>
        virtual public void setDiscussionAccessLevelId(int id)
        {
            discussionAccessLevelId = id;
        }
        virtual public void setDocumentAccessLevelId(int id)
        {
            documentAccessLevelId = id;
        }
        virtual public void setDocumentFolderAccessLevelId(int id)
        {
            documentFolderAccessLevelId = id;
        }
        virtual public void setProjectAccessLevelId(int id)
        {
            projectAccessLevelId = id;
        }
        virtual public void setTaskListAccessLevelId(int id)
        {
            taskListAccessLevelId = id;
        }
        virtual public int[] getAddCommunityManagerIds()
        {
            if (addCommunityManagerIds == null)
                return new int[]{};
            return addCommunityManagerIds;
        }
        virtual public int[] getAddCommunityMemberIds()
        {
            if (addCommunityMemberIds == null)
                return new int[]{};
            return addCommunityMemberIds;
        }
        virtual public int[] getAddGroupMemberIds()
        {
            if (addGroupMemberIds == null)
                return new int[]{};
            return addGroupMemberIds;
        }
        virtual public void setAddCommunityManagerIds(int[] ids)
        {
            this.addCommunityManagerIds = ids;
        }
        virtual public void setAddCommunityMemberIds(int[] ids)
        {
            this.addCommunityMemberIds = ids;
        }
        /// <summary>
        /// Setters and getters for the same list are not next to each other;
        /// getAddCommunityGuestIds follows a few members below.
        /// </summary>
        virtual public void setAddCommunityGuestIds(int[] ids)
        {
            this.addCommunityGuestIds = ids;
        }
        virtual public void setAddGroupMemberIds(int[] ids)
        {
            this.addGroupMemberIds = ids;
        }
        virtual public int[] getAddCommunityGuestIds()
        {
            if (addCommunityGuestIds == null)
                return new int[]{};
            return addCommunityGuestIds;
        }
        /// <summary>
        /// The remove lists follow the same rule as the add lists: a fresh empty array while unset,
        /// otherwise the stored reference.
        /// </summary>
        virtual public int[] getRemoveCommunityGuestIds()
        {
            if (removeCommunityGuestIds == null)
                return new int[]{};
            return removeCommunityGuestIds;
        }
        virtual public void setRemoveCommunityGuestIds(int[] removeCommunityGuestIds)
        {
            this.removeCommunityGuestIds = removeCommunityGuestIds;
        }
        virtual public int[] getRemoveCommunityManagerIds()
        {
            if (removeCommunityManagerIds == null)
                return new int[]{};
            return removeCommunityManagerIds;
        }
        virtual public void setRemoveCommunityManagerIds(int[] removeCommunityManagerIds)
        {
            this.removeCommunityManagerIds = removeCommunityManagerIds;
        }
        virtual public int[] getRemoveCommunityMemberIds()
        {
            if (removeCommunityMemberIds == null)
                return new int[]{};
            return removeCommunityMemberIds;
        }
        virtual public void setRemoveCommunityMemberIds(int[] removeCommunityMemberIds)
        {
            this.removeCommunityMemberIds = removeCommunityMemberIds;
        }
        virtual public int[] getRemoveGroupMemberIds()
        {
            if (removeGroupMemberIds == null)
                return new int[]{};
            return removeGroupMemberIds;
        }
        virtual public void setRemoveGroupMemberIds(int[] removeGroupMemberIds)
        {
            this.removeGroupMemberIds = removeGroupMemberIds;
        }
        virtual public int[] getRemoveUserMemberIds()
        {
            if (removeUserMemberIds == null)
                return new int[]{};
            return removeUserMemberIds;
        }
        virtual public void setRemoveUserMemberIds(int[] removeUserMemberIds)
        {
            this.removeUserMemberIds = removeUserMemberIds;
        }
        /// <summary>
        /// Defaults to 0 until set; no link to any project object is kept.
        /// </summary>
        virtual public int getBelongingProjectId()
        {
            return belongingProjectId;
        }
        virtual public void setBelongingProjectId(int belongingProjectId)
        {
            this.belongingProjectId = belongingProjectId;
        }
        /// <summary>
        /// Reports only what setExceptionInAddMember last stored.
        /// </summary>
        virtual public bool isExceptionInAddMember()
        {
            return exceptionInAddMember;
        }
        virtual public void setExceptionInAddMember(bool exceptionInAddMember)
        {
            this.exceptionInAddMember = exceptionInAddMember;
        }
        virtual public System.String getBulkOperationMessages()
        {
            return bulkOperationMessages;
        }
        /// <summary>
        /// The text is stored as given; null is allowed and is also the starting value.
        /// </summary>
        virtual public void setBulkOperationMessages(System.String bulkOperationMessages)
        {
			this.bulkOperationMessages = bulkOperationMessages;
        }
    }
}
