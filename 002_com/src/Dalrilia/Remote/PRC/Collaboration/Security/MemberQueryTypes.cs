namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Defines the Member query types used by IRole.</summary>
    public enum MemberQueryTypes
    {
        CommunityGuests = 1,
        CommunityMembers = 2,
        CommunityManagers = 3,
        NonCommunityUsers = 10,
        NonCommunityGroups = 11,
        AllUsers = 20,
        AllGroups = 21
    }
}
