/*
 * Declares token-authenticated portlet calls. They create, update, delete and read settings of
 * portlets and portlet templates, place a portlet on a community page, and build gateway links.
 * They also read and write per-community settings. Settings travel as XPNamedValue arrays and
 * alignment as an int.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public interface IXPPortletProcedures
	{

		/// <summary>
		/// Needs the community ID as well as the page ID.
		/// </summary>
		void AddPortletToPage(
			string sLoginToken,	
			int nPortletID,
			int nCommunityID,
			int nPageID);

		string BuildGatewayLink(
			string sLoginToken,
			int nObjectID,
			int nClassID,
			int nCommunityID,
			string sURL);

		int CreatePortlet(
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

		string GetVersionInfo();

		XPNamedValue[] ReadPortletSettings(
			string sLoginToken,	
			int nPortletID);

		XPNamedValue[] ReadPortletTemplateSettings(
			string sLoginToken,
			int nTemplateID);

		void UpdatePortlet(
			string sLoginToken,
			int nPortletID,
			string sName,
			string sDesc,
			int nAlign,
			XPNamedValue[] nvAdminSettings);

		void UpdatePortletTemplate(
			string sLoginToken,
			int nPortletID,
			string sName,
			string sDesc,
			int nAlign,
			XPNamedValue[] nvAdminSettings);

		/// <summary>
		/// Community settings are keyed by portlet and community together, and
		/// ReadCommunitySettings reads the same pair.
		/// </summary>
		void UpdateCommunitySettings(
			string sLoginToken,
			int nPortletID,
			int nCommunityID,
			XPNamedValue[] aCommunitySettings);

		XPNamedValue[] ReadCommunitySettings(
			string sLoginToken,
			int nPortletID,
			int nCommunityID);

	}
}
