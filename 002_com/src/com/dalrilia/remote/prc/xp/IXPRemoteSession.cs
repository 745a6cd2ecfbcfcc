/*
 * Declares the session entry point that hands out the object-style managers and factories. These
 * run from migration and portlets through documents, folders, jobs, communities and pages to
 * search, collaboration and content. The session also exposes the endpoint URI, the login token
 * and the API version string.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPRemoteSession
	{
		com.dalrilia.remote.prc.migration.IXPMigrationManager getMigrationManager();
		
		IXPPortletManager getPortletManager();
		
		IXPPortletTemplateManager getPortletTemplateManager();
		
		IXPUserManager getUserManager();
		
		IXPUserGroupManager getUserGroupManager();

		/// <summary>
		/// Picks a generic manager by XPObjectClass rather than through a dedicated getter.
		/// </summary>
		IXPObjectManager getObjectManager(XPObjectClass clazz);

		IXPDocumentManager getDocumentManager();

		IXPDocumentFolderManager getDocumentFolderManager();

		IXPJobManager getJobManager();

		IXPCommunityManager getCommunityManager();

		IXPMyPagesManager getMyPagesManager();

		com.dalrilia.remote.prc.search.xp.IXPSearchFactory getSearchFactory();

		com.dalrilia.remote.prc.collaboration.IXPCollaborationFactory getCollaborationFactory();

		com.dalrilia.remote.prc.content.IXPContentFactory getContentFactory();

		string getEndpointURI();

		string getLoginToken();

		string getAPIVersion();
	}
}
