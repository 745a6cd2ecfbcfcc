namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Defines types of project members for security settings.</summary>
    public enum MemberTypes
    {
        User = 10,
        Group = 11
    }
}
