/*
 * Registers, for each XP role type and member type, the native RoleTypes or MemberTypes value it
 * stands for, by storing the pair in that XP class's static map. getNativeObject on an XP instance
 * reads this map, so mapEnumInstances must run before any such lookup. Seven role pairs and two
 * member pairs are stored, one for each instance the two XP classes declare.
 */
using Dalrilia.Remote.PRC;

namespace Dalrilia.Remote.PRC.Content
{
    using Dalrilia.Remote.PRC.Content.Security;

    internal class EnumMapInitializer
    {

        /// <summary>
        /// Touching XPRoleType and XPMemberType here runs their static initializers first, so the
        /// instances used as keys already exist.
        /// </summary>
        public static void mapEnumInstances()
        {
            // Role types
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.NOACCESS, RoleTypes.Noaccess);
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.SUBMITTER, RoleTypes.Submitter);
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.CONTRIBUTOR, RoleTypes.Contributor);
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.EDITOR, RoleTypes.Editor);
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.PRODUCER, RoleTypes.Producer);
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.FOLDER_ADMINISTRATOR, RoleTypes.FolderAdministrator);
            com.dalrilia.remote.prc.content.security.XPRoleType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPRoleType.ADMINISTRATOR, RoleTypes.Administrator);

            // Member types
            com.dalrilia.remote.prc.content.security.XPMemberType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPMemberType.GROUP, MemberTypes.Group);
            com.dalrilia.remote.prc.content.security.XPMemberType.mapXPToNative(com.dalrilia.remote.prc.content.security.XPMemberType.USER, MemberTypes.User);
        }
    }
}
