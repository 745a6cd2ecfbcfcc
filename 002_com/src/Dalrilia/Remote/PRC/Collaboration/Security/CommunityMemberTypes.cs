/*
 * Community member kinds 1 to 3, matching the first three MemberQueryTypes values.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Defined Community member types.</summary>
    public enum CommunityMemberTypes
    {
        CommunityGuest = 1,
        CommunityMember = 2,
        CommunityManager = 3
    }
}
