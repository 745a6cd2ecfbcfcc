/*
 * Hands out managers for the project, discussion, document, task list, blog and wiki areas, each
 * built around the one XPRemoteSession given to the constructor. No manager is cached: every
 * getter builds a fresh instance, so two calls return distinct objects that share only the
 * session.
 */
using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.xp;
using IXPDocumentManager = com.dalrilia.remote.prc.collaboration.document.IXPDocumentManager;
using XPDocumentManager = com.dalrilia.remote.prc.collaboration.document.XPDocumentManager;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.discussion;
using com.dalrilia.remote.prc.collaboration.tasklist;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.blog;
using com.dalrilia.remote.prc.collaboration.wiki;

namespace com.dalrilia.remote.prc.collaboration
{
	public class XPCollaborationFactory : IXPCollaborationFactory
	{
		/// <summary>
		/// Shared by every manager this factory creates. It is never replaced after construction,
		/// and a null session is passed on unchecked.
		/// </summary>
		private XPRemoteSession session;

		public XPCollaborationFactory(XPRemoteSession session)
		{
			this.session = session;
		}

		/// <summary>
		/// Callers reach this through session.getCollaborationFactory(), as XPWikiPage does when it
		/// resolves its containing project.
		/// </summary>
		public virtual IXPProjectManager getProjectManager()
		{
			XPProjectManager pm = new XPProjectManager(session);
			return pm;
		}
		public virtual IXPDiscussionManager getDiscussionManager()
		{
			XPDiscussionManager dm = new XPDiscussionManager(session);
			return dm;
		}

		public virtual IXPDocumentManager getDocumentManager()
		{
			XPDocumentManager dm = new XPDocumentManager(session);
			return dm;
		}

		public virtual IXPTaskListManager getTaskListManager()
		{
			XPTaskListManager tlm = new XPTaskListManager(session);
			return tlm;
		}

		public virtual IXPBlogManager getBlogManager()
		{
			XPBlogManager bm = new XPBlogManager(session);
			return bm;
		}

		public virtual IXPWikiManager getWikiManager()
		{
			XPWikiManager wm = new XPWikiManager(session);
			return wm;
		}

	}
}
