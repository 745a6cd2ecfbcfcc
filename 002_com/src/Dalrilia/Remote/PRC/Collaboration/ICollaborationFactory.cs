namespace Dalrilia.Remote.PRC.Collaboration
{
    /// <summary>
    /// One getter per collaboration tool.
    /// </summary>
    public interface ICollaborationFactory
    {
        Dalrilia.Remote.PRC.Collaboration.Blog.IBlogManager GetBlogManager();
        Dalrilia.Remote.PRC.Collaboration.Discussion.IDiscussionManager GetDiscussionManager();
        /// <summary>
        /// This collaboration IDocumentManager is a different type from
        /// Dalrilia.Remote.PRC.IDocumentManager, which the full name keeps apart.
        /// </summary>
        Dalrilia.Remote.PRC.Collaboration.Document.IDocumentManager GetDocumentManager();
        Dalrilia.Remote.PRC.Collaboration.Project.IProjectManager GetProjectManager();
        Dalrilia.Remote.PRC.Collaboration.Tasklist.ITaskListManager GetTaskListManager();
        Dalrilia.Remote.PRC.Collaboration.Wiki.IWikiManager GetWikiManager();
    }
}
