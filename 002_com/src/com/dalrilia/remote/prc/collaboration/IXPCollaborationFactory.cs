/*
 * Single entry point that hands out one manager for each collaboration area: projects,
 * discussions, documents, task lists, blogs and wikis. Callers get a manager here and then use its
 * create, get, query and remove methods.
 */
using com.dalrilia.remote.prc.collaboration.blog;
using com.dalrilia.remote.prc.collaboration.discussion;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.tasklist;
using com.dalrilia.remote.prc.collaboration.wiki;

namespace com.dalrilia.remote.prc.collaboration
{
	public interface IXPCollaborationFactory
	{
		IXPProjectManager getProjectManager();
		IXPDiscussionManager getDiscussionManager();
		IXPDocumentManager getDocumentManager();
		IXPTaskListManager getTaskListManager();
		IXPBlogManager getBlogManager();
		IXPWikiManager getWikiManager();
	}
}
