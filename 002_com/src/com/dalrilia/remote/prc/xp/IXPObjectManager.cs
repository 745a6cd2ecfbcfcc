/*
 * Declares the base manager that the community, job, portlet, portlet template, settings and user
 * group managers extend. It offers object queries with overloads from full control down to no
 * arguments, and single-object and extended-data lookups. It also converts between UUIDs and IDs,
 * finds a portlet's communities, and reads and writes access lists.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPObjectManager
	{
		/// <summary>
		/// This is the fullest overload. The shorter ones below drop, in turn, propsToReturn and
		/// filters, then sort property and direction, then paging, and finally the folder.
		/// </summary>
		IXPObjectQuery queryObjects(int folderID,
									int startRow,
									int maxRows,
									com.dalrilia.remote.prc.procedural.xp.XPObjectProperty sortProperty,
									bool ascending,
									com.dalrilia.remote.prc.procedural.xp.XPObjectProperty[] propsToReturn,
									com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] filters);
									
		IXPObjectQuery queryObjects(int folderID,
									int startRow,
									int maxRows,
									com.dalrilia.remote.prc.procedural.xp.XPObjectProperty sortProperty,
									bool ascending);
		
		IXPObjectQuery queryObjects(int folderID,
									int startRow,
									int maxRows);
		
		IXPObjectQuery queryObjects(int folderID);
		
		IXPObjectQuery queryObjects();
		
		IXPObjectQueryRow querySingleObject(int objectID);
		
		IXPExtendedData queryExtendedData(int objectID);
		
		string lookupUUID(int objectID);

		int[] queryCommunitiesForPortlet(int portletID);
		
		int lookupObjectID(string UUID);

		IXPACL queryACL(int objectID);

		void updateACL(int objectID, IXPACL acl);
	}
}
