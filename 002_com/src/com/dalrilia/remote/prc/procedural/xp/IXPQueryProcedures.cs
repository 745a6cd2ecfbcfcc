/*
 * Declares token-authenticated object queries. They convert between UUIDs and object IDs, list
 * communities for a portlet, and read extended key/value data. They also run paged object queries
 * and read a data source's settings.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPQueryProcedures
	{
		string GetVersionInfo();
		
		XPObjectIdentifier LookupObjectID(string sLoginToken, string uuid);
		
		string			  LookupUUID(string sLoginToken, int nObjectID, int nClassID);
		
		int[] QueryCommunitiesForPortlet(string sLoginToken, int nPortletID);

		/*
		 returns additional properties stored as key/value pairs
		 Example are Document.DataSourceID and Document.MimeType
		*/
		XPEODValue[] QueryExtendedObjectData(
			string 	 sLoginToken,
			int		 nObjectID,
			int		 nClassID);

		/// <summary>
		/// Sorting is one property plus an ascending flag, while nSkipRows and nMaxRows select the
		/// page.
		/// </summary>
		XPQueryResult QueryObjectData(
			string sLoginToken,
			int objectClass,
			int nPropIDMask,
			int nFolderID,
			int sortProperty,
			bool ascending,
			int nSkipRows,
			int nMaxRows,
			XPQueryFilter[] ArQueryFilters);

		XPNamedValue[] ReadDataSourceSettings(
			string sLoginToken,
			int nDataSourceID);
	}
}
