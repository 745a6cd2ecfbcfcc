namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Defines types of project roles.</summary>
    public enum RoleTypes
    {
        Leader,
        Member,
        Guest
    }
}
