namespace Dalrilia.Remote.PRC
{
    /// <summary>
    /// Entry point of a session: hands out the user, group, portlet, document, folder, job,
    /// community and My Pages managers, plus the search, collaboration and content factories and
    /// session details.
    /// </summary>
    public interface IRemoteSession
    {
        IPortletManager GetPortletManager();
        IPortletTemplateManager GetPortletTemplateManager();
        IUserManager GetUserManager();
        IUserGroupManager GetUserGroupManager();
        /// <summary>
        /// The only manager getter keyed by an ObjectClass value, such as Community or Job.
        /// </summary>
        IObjectManager GetObjectManager(ObjectClass clazz);
        IDocumentManager GetDocumentManager();
        IDocumentFolderManager GetDocumentFolderManager();
        IJobManager GetJobManager();
        ICommunityManager GetCommunityManager();
        IMyPagesManager GetMyPagesManager();
        Dalrilia.Remote.PRC.Search.ISearchFactory GetSearchFactory();
        Dalrilia.Remote.PRC.Collaboration.ICollaborationFactory GetCollaborationFactory();
        Dalrilia.Remote.PRC.Content.IContentFactory GetContentFactory();
        string GetEndpointURI();
        string GetLoginToken();
        string GetAPIVersion();
    }
}
