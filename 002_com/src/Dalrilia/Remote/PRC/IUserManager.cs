/*
 * Current-user groups, ID and activity rights, checked one at a time by URI or enumerated.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IUserManager
    {
        int[] GetCurrentUserGroups();
        int GetCurrentUserID();
        bool CheckCurrentUserActivityRight(System.String activityRightURI);
        System.Collections.IEnumerator GetCurrentUserActivityRights();
    }
}
