/*
 * Declares a broad remote portal contract. It bundles portlet and template management, gateway
 * links, login and group membership, object lookups and queries, and document submission. Many
 * signatures repeat ones in IXPPortletProcedures, IXPSessionProcedures, IXPQueryProcedures and
 * IXPDirectoryProcedures. Here, though, GetVersionInfo needs a login token and the object query is
 * named QueryGeneralObjectData. Login is the only call that takes credentials instead of a token.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPPortalProcedures
	{
		string GetEndpoint();

		string BuildGatewayLink(
			string sLoginToken,
			int nObjectID,
			int nClassID,
			int nCommunityID,
			string sURL );

		/// <summary>
		/// Takes a template ID where CreatePortletTemplate below takes a web service ID. Both share
		/// the folder, name, description, int alignment and admin settings arguments.
		/// </summary>
		int CreatePortletInstance(
			string sLoginToken,
			int nFolderID,
			string sName,
			string sDesc, 
			int nAlign,
			int nTemplateID,
			XPNamedValue[] nvAdminSettings);

		
		int CreatePortletTemplate(
			string sLoginToken,
			int nFolderID,
			string sName,
			string sDesc, 
			int nAlign,
			int nWebServiceID,
			XPNamedValue[] nvAdminSettings);

		void DeletePortlet(
			string sLoginToken,
			int nPortletID);

		void DeletePortletTemplate(
			string sLoginToken,
			int nPortletTemplateID);

		void UpdatePortlet(
			string sLoginToken,
			int nPortletID,
			string sName,
			string sDesc, 
			int nAlign,
			XPNamedValue[] nvAdminSettings);
		
		/// <summary>
		/// Takes the template's ID in the parameter named nPortletID.
		/// </summary>
		void UpdatePortletTemplate(
			string sLoginToken,
			int nPortletID,
			string sName,
			string sDesc, 
			int nAlign,
			XPNamedValue[] nvAdminSettings);

		XPNamedValue[] ReadPortletSettings(
			string sLoginToken,
			int nPortletID);

		XPNamedValue[] ReadPortletTemplateSettings(
			string sLoginToken,
			int nTemplateID);

		int[] GetCurrentUserGroupMembership(string sLoginToken);

		/// <summary>
		/// Unlike the other GetVersionInfo declarations in these interfaces, this one takes a login
		/// token.
		/// </summary>
		string GetVersionInfo(string sLoginToken);

		string Login(
			string sUsername,
			string sPassword);

		/*
		returns additional properties stored as key/value pairs
		typically used to retrieve additional properties that SOAP does not
		natively provide access to. Examples include Document.DataSourceID,
		Document.MimeType, and Document.ContainingDocumentFolderID
		*/
		XPEODValue[] QueryExtendedObjectData(string sLoginToken,
			int nObjectID,
			int nClassID);

		/// <summary>
		/// Its parameters match QueryObjectData in IXPQueryProcedures: class, property mask,
		/// folder, sort property and direction, skip and maximum row counts, and filters.
		/// </summary>
		XPQueryResult QueryGeneralObjectData(
			string sLoginToken,
			int objectClass,
			int nPropIDMask,
			int nFolderID,
			int sortProperty,
			bool ascending,
			int nSkipRows,
			int nMaxRows,
			XPQueryFilter[] ArQueryFilters);
		
		/// <summary>
		/// LookupObjectID and LookupUUID go in opposite directions between a UUID string and an
		/// object. Going to the UUID needs the class ID as well as the object ID.
		/// </summary>
		XPObjectIdentifier LookupObjectID(string sLoginToken, string uuid);
		
		string LookupUUID(string sLoginToken, int nObjectID, int nClassID);
 
        
        int SubmitRemoteDocument(	string 		sLoginToken,
													int 		nDataSourceID,
													int 		nParentFolderID,
													string 		sLocation,
													string 		sTypeID,
													string 		sTypeNameSpace,
													string		sOverrideName,
													string		sOverrideDesc,
													string 		sLanguage);
		
		int SubmitWebLink(		string 		sLoginToken,
														int 		nDataSourceID,
														int 		nParentFolderID,
														string 		sLink,
														string		sOverrideName,
														string		sOverrideDesc,
														string 		sLanguage);
        
	}
}
