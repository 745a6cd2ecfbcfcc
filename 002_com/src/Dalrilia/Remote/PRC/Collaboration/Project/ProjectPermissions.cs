/*
 * Project actions tested by IProject.IsActionAllowed, in the 100 range.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    public enum ProjectPermissions
    {
        Edit = 104,
        EditSecurity = 105,
        Delete = 103
    }
}
