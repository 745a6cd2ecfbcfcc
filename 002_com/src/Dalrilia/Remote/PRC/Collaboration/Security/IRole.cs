/*
 * Describes one role of a project, holding user, group and community members and per-area access
 * levels. Members are added and removed with MemberTypes or CommunityMemberTypes values and are
 * listed by MemberQueryTypes.
 */
using Dalrilia.Remote.PRC.Collaboration.Project;

namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Represents a project role object.</summary>
    public interface IRole
    {
        IProject BelongingProject { get; }
        string Description { get; }
        int ID { get; }
        string Name { get; }
        RoleTypes RoleType { get; }
        void AddCommunityMember(int communityID, CommunityMemberTypes memberType);
        void AddMember(int memberID, MemberTypes memberType);
        /// <summary>
        /// Keyed by FunctionalAreas, unlike the per-role access calls on documents, folders and
        /// discussions.
        /// </summary>
        AccessLevels GetAccessLevel(FunctionalAreas objectType);
        int[] GetMemberIDs(MemberQueryTypes memberType);
        void RemoveCommunityMember(int communityID, CommunityMemberTypes memberType);
        void RemoveMember(int memberID, MemberTypes memberType);
        void SetAccessLevel(FunctionalAreas objectType, AccessLevels accessLevel);
        void Store();
    }
}
