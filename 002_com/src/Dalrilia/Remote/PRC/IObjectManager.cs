/*
 * Generic object queries, extended data, UUID and ID lookups and ACL access, inherited by the
 * community, job, portlet, portlet template and group managers.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IObjectManager
    {
        /// <summary>
        /// Fullest overload; the shorter ones below drop trailing arguments down to none.
        /// </summary>
        IObjectQuery QueryObjects(int folderID, int startRow, int maxRows, ObjectProperty sortProperty, bool ascending, ObjectProperty[] propsToReturn, QueryFilter[] filters);
        IObjectQuery QueryObjects(int folderID, int startRow, int maxRows, ObjectProperty sortProperty, bool ascending);
        IObjectQuery QueryObjects(int folderID, int startRow, int maxRows);
        IObjectQuery QueryObjects(int folderID);
        IObjectQuery QueryObjects();
        IObjectQueryRow QuerySingleObject(int objectID);
        IExtendedData QueryExtendedData(int objectID);
        /// <summary>
        /// Paired with LookupObjectID to map between int IDs and UUID strings.
        /// </summary>
        string LookupUUID(int objectID);
        int[] QueryCommunitiesForPortlet(int portletID);
        int LookupObjectID(string UUID);
        IACL QueryACL(int objectID);
        void UpdateACL(int objectID, IACL acl);
    }
}
