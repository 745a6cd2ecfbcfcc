/*
 * Static helpers that convert between client-side types and the SOAP wire types used by the
 * collaboration security adapter. They map XPRole to and from the serializable Role (singly and in
 * arrays), XPBinaryContainer to and from a DIME attachment, and XPDateTime to and from DateTime
 * inside plain objects and arrays. Every converter returns null for a null input. The array
 * converters keep the length and positions of their input, handing each element to the matching
 * single-item converter. The adapter calls xpRoleToRole before sending a role and roleToXPRole on
 * each role it receives.
 */
using System;
using System.IO;

using com.dalrilia.remote.rat;
using com.dalrilia.openfoundation;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;

using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity {
    // ------------------------------------------------------------
    //  DTOConverter Class

    public sealed class DTOConverter {
        /// <summary>
        /// The private constructor prevents instances; every member is static.
        /// </summary>
        private DTOConverter() {
        }

        #region XPRole - Role Converters

        /// <summary>
        /// Copies each of the 22 Role fields from the matching XPRole getter. A field added to Role
        /// needs a line here and in roleToXPRole, or it stays at its default value (0, false or
        /// null) in that direction.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role xpRoleToRole(com.dalrilia.remote.prc.collaboration.transport.client.XPRole input) {
            if(input == null || input == null)
                return null;

            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role();
            // Array fields are assigned as the getters return them; no element-by-element copy is
            // made here.
            output.addCommunityGuestIds = input.getAddCommunityGuestIds();
            output.addCommunityManagerIds = input.getAddCommunityManagerIds();
            output.addCommunityMemberIds = input.getAddCommunityMemberIds();
            output.addGroupMemberIds = input.getAddGroupMemberIds();
            output.addUserMemberIds = input.getAddUserMemberIds();
            output.belongingProjectId = input.getBelongingProjectId();
            output.bulkOperationMessages = input.getBulkOperationMessages();
            output.description = input.getDescription();
            output.discussionAccessLevelId = input.getDiscussionAccessLevelId();
            output.documentAccessLevelId = input.getDocumentAccessLevelId();
            output.documentFolderAccessLevelId = input.getDocumentFolderAccessLevelId();
            output.id = input.getId();
            output.name = input.getName();
            output.projectAccessLevelId = input.getProjectAccessLevelId();
            output.removeCommunityGuestIds = input.getRemoveCommunityGuestIds();
            output.removeCommunityManagerIds = input.getRemoveCommunityManagerIds();
            output.removeCommunityMemberIds = input.getRemoveCommunityMemberIds();
            output.removeGroupMemberIds = input.getRemoveGroupMemberIds();
            output.removeUserMemberIds = input.getRemoveUserMemberIds();
            output.roleTypeId = input.getRoleTypeId();
            output.taskListAccessLevelId = input.getTaskListAccessLevelId();
            output.exceptionInAddMember = input.isExceptionInAddMember();
            return output;
        }

        /// <summary>
        /// Reverse of xpRoleToRole, setting the same 22 values through XPRole setters. The adapter
        /// applies it to every Role the proxy returns, so a null response becomes a null XPRole.
        /// </summary>
        public static com.dalrilia.remote.prc.collaboration.transport.client.XPRole roleToXPRole(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role input) {
            if (input == null || input == null)
                return null;

            com.dalrilia.remote.prc.collaboration.transport.client.XPRole output = new com.dalrilia.remote.prc.collaboration.transport.client.XPRole();
            output.setAddCommunityGuestIds(input.addCommunityGuestIds);
            output.setAddCommunityManagerIds(input.addCommunityManagerIds);
            output.setAddCommunityMemberIds(input.addCommunityMemberIds);
            output.setAddGroupMemberIds(input.addGroupMemberIds);
            output.setAddUserMemberIds(input.addUserMemberIds);
            output.setBelongingProjectId(input.belongingProjectId);
            output.setBulkOperationMessages(input.bulkOperationMessages);
            output.setDescription(input.description);
            output.setDiscussionAccessLevelId(input.discussionAccessLevelId);
            output.setDocumentAccessLevelId(input.documentAccessLevelId);
            output.setDocumentFolderAccessLevelId(input.documentFolderAccessLevelId);
            output.setId(input.id);
            output.setName(input.name);
            output.setProjectAccessLevelId(input.projectAccessLevelId);
            output.setRemoveCommunityGuestIds(input.removeCommunityGuestIds);
            output.setRemoveCommunityManagerIds(input.removeCommunityManagerIds);
            output.setRemoveCommunityMemberIds(input.removeCommunityMemberIds);
            output.setRemoveGroupMemberIds(input.removeGroupMemberIds);
            output.setRemoveUserMemberIds(input.removeUserMemberIds);
            output.setRoleTypeId(input.roleTypeId);
            output.setTaskListAccessLevelId(input.taskListAccessLevelId);
            output.setExceptionInAddMember(input.exceptionInAddMember);
            return output;
        }

        public static com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role[] xpRoleArrayToRoleArray(com.dalrilia.remote.prc.collaboration.transport.client.XPRole[] input) {
            if (input == null || input == null)
                return null;

            // The output has the input's length. A three-element input with a null in the middle
            // gives three slots with null in the middle, because xpRoleToRole returns null for
            // that element. An empty input gives an empty array, not null.
            com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role[] output = new com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role[ input.Length ];

            for(int i = 0;i < input.Length;i++ ){
                com.dalrilia.remote.prc.collaboration.transport.client.XPRole curXPRole = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role curRole = com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.DTOConverter.xpRoleToRole(curXPRole);
                output[i] = curRole;
            }

            return output;
        }

        public static com.dalrilia.remote.prc.collaboration.transport.client.XPRole[] roleArrayToXPRoleArray(com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role[] input) {
            if (input == null || input == null)
                return null;

            // Same shape rules as xpRoleArrayToRoleArray, in the opposite direction, using
            // roleToXPRole for each slot.
            com.dalrilia.remote.prc.collaboration.transport.client.XPRole[] output = new com.dalrilia.remote.prc.collaboration.transport.client.XPRole[ input.Length ];

            for(int i = 0;i < input.Length;i++ ){
                com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.Role curRole = input[i];
                com.dalrilia.remote.prc.collaboration.transport.client.XPRole curXPRole = com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity.DTOConverter.roleToXPRole(curRole);
                output[i] = curXPRole;
            }

            return output;
        }

        #endregion

        #region XPBinaryContainer - Attachment Converters

        /// <summary>
        /// Wraps the container's stream in a DimeAttachment, with the content type read as a media
        /// type (TypeFormat.MediaType). The stream is handed over without being read here, so its
        /// position and lifetime are left to whoever consumes the attachment.
        /// </summary>
        public static Attachment xpBinaryContainerToBinaryContainer(XPBinaryContainer input) {
            if (null == input)
                return null;

            Attachment output = null;
            String curName = input.getName();
            String curContentType = input.getContentType();
            // The XP stream object is unwrapped with GetUnderlyingObject because DimeAttachment
            // takes a System.IO.Stream.
            System.IO.Stream curStream = input.retrieveInputStream().GetUnderlyingObject();

            output = new DimeAttachment(curContentType, TypeFormat.MediaType, curStream);

            return output;
        }

        /// <summary>
        /// Builds an XPBinaryContainer whose name is the attachment's Id, with the attachment's
        /// content type and its stream wrapped in an XPInputStream.
        /// </summary>
        public static XPBinaryContainer binaryContainerToXPBinaryContainer(Attachment input) {
            if (null == input)
                return null;

            XPBinaryContainer output = null;
            String curName = input.Id;
            String curContentType = input.ContentType;
            System.IO.Stream curStreamNet = input.Stream;
            XPInputStream curInputStream = new XPInputStream(curStreamNet);

            output = new XPBinaryContainer(curName, curContentType, curInputStream);

            return output;
        }

        #endregion

        #region Object Converters

        /**
         * A null input value will produce a null output value.
         * Native .NET DateTime objects will produce XPDateTime objects.
         * All other objects will produce no conversion;
         */
        public static object nativeObjectToXPObject(object input) {
            if (input == null)
                return null;

            // A boxed DateTime matches this test. Any other value, such as a string or an int,
            // comes back as the same reference.
            if (input is DateTime)
                return new XPDateTime((DateTime) input);
            
            return input;
        }

        /**
         * A null input value will produce a null output value.
         * XPDateTime objects will produce native DateTime objects
         * All other objects will produce no conversion;
         */
        public static object xpObjectToNativeObject(object input) {
            if (input == null)
                return null;

            // Unwrapping through GetUnderlyingObject is the only conversion made; values of every
            // other type pass through as the same reference.
            if (input is XPDateTime)
                return ((XPDateTime) input).GetUnderlyingObject();
            
            return input;
        }

        /**
         * Calls nativeObjectToXPObject for each element in the input array.
         * A null input value will result in a null return value.
         * Note that both null array elements and null object references can occur in this situation.
         */
        public static object[] nativeObjectArrayToXPObjectArray(object[] input) {
            if (input == null)
                return null;

            // A new array is always allocated, so the input array is not modified. Elements that
            // are not DateTime are shared between input and output.
            object[] output = new object[input.Length];
            for (int i = 0; i < input.Length; i++)
                output[i] = nativeObjectToXPObject(input[i]);

            return output;
        }

        /**
         * Calls xpObjectToNativeObject for each element in the input array.
         * A null input value will result in a null return value.
         * Note that both null array elements and null object references can occur in this situation.
         */
        public static object[] xpObjectArrayToNativeObjectArray(object[] input) {
            if (input == null)
                return null;

            // Same allocation rule as nativeObjectArrayToXPObjectArray: a fresh array, with
            // non-XPDateTime elements shared with the input.
            object[] output = new object[input.Length];
            for (int i = 0; i < input.Length; i++)
                output[i] = xpObjectToNativeObject(input[i]);

            return output;
        }


        #endregion

    }
}
