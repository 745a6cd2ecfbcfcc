/*
 * Levels from None at 0 to Admin at 4, set per role or per functional area.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Security
{
    /// <summary>Explicit Access Levels</summary>
    public enum AccessLevels
    {
        None = 0,
        Read = 1,
        Write = 2,
        Edit = 3,
        Admin = 4
    }
}
