using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.blog;
using com.dalrilia.remote.prc.collaboration.discussion;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.tasklist;
using com.dalrilia.remote.prc.collaboration.wiki;
using Dalrilia.Remote.PRC.Collaboration;
using Dalrilia.Remote.PRC.Collaboration.Blog;
using Dalrilia.Remote.PRC.Collaboration.Discussion;
using Dalrilia.Remote.PRC.Collaboration.Document;
using Dalrilia.Remote.PRC.Collaboration.Project;
using Dalrilia.Remote.PRC.Collaboration.Tasklist;
using Dalrilia.Remote.PRC.Collaboration.Wiki;

namespace Dalrilia.Remote.PRC.Collaboration
{
	/// <summary>
	/// CollaborationFactory is the primary class for a portlet to access  
	/// collaboration services. It is a wrapper for the corresponding Java CollaborationFactory.
	/// </summary>
	/// <remarks>
	/// Note that the .NET interface will only abstracted from the corresponding
	/// java interface the methods used by the dot-net remote services.
	/// </remarks>
	internal class CollaborationFactoryWrapper: ICollaborationFactory
	{
		/// <summary>
		/// Every getter wraps the matching back-end manager in a new wrapper on each call, so two
		/// calls return two distinct objects over the same native manager.
		/// </summary>
		private IXPCollaborationFactory wrappedInterface;

		public CollaborationFactoryWrapper(IXPCollaborationFactory wrappedInterface)
		{
			// Enum mappings are set up before any manager is handed out, so that the wrappers the
			// factory returns find them already in place; the call is repeated for each factory
			// constructed.
			EnumMapInitializer.mapEnumInstances();
			this.wrappedInterface = wrappedInterface;
		}

		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		#region Dalrilia.Remote.PRC.Collaboration.ICollaborationFactory Members

		/// <summary>
		/// Gets the service object for blog manager.
		/// For details, view the documentation for the corresponding java service.
		/// </summary>
		public IBlogManager GetBlogManager()
		{
			IBlogManager returnValue  = null;
			com.dalrilia.remote.prc.collaboration.blog.IXPBlogManager nativeReturn0 = wrappedInterface.getBlogManager();
			// A missing back-end manager gives null and not a wrapper around null, so callers must
			// check the result before use.
			if(nativeReturn0 != null) 
			{
				returnValue = new BlogManagerWrapper(nativeReturn0);
			}
			else { returnValue = null; }
			return returnValue;
		}

		/// <summary>
		/// Gets the service object for discussion manager.
		/// For details, view the documentation for the corresponding java service.
		/// </summary>
		public IDiscussionManager GetDiscussionManager()
		{
			IDiscussionManager returnValue  = null;
			com.dalrilia.remote.prc.collaboration.discussion.IXPDiscussionManager nativeReturn0 = wrappedInterface.getDiscussionManager();
			// Null means the back end offers no discussion manager.
			if(nativeReturn0 != null) 
			{
				returnValue = new DiscussionManagerWrapper(nativeReturn0);
			}
			else { returnValue = null; }
			return returnValue;
		}

		/// <summary>
		/// Returns the service object for document manager.
		/// For details, view the documentation for the corresponding java service.
		/// </summary>
		public Document.IDocumentManager GetDocumentManager()
		{
			Document.IDocumentManager returnValue  = null;
			com.dalrilia.remote.prc.collaboration.document.IXPDocumentManager nativeReturn0 = wrappedInterface.getDocumentManager();
			// Null means the back end offers no document manager.
			if(nativeReturn0 != null) 
			{
				returnValue = new Document.DocumentManagerWrapper(nativeReturn0);
			}
			else { returnValue = null; }
			return returnValue;
		}

		/// <summary>
		/// Gets the service object for project manager.
		/// For details, view the documentation for the corresponding java service.
		/// </summary>
		public IProjectManager GetProjectManager()
		{
			IProjectManager returnValue  = null;
			com.dalrilia.remote.prc.collaboration.project.IXPProjectManager nativeReturn0 = wrappedInterface.getProjectManager();
			// Null means the back end offers no project manager.
			if(nativeReturn0 != null) 
			{
				returnValue = new ProjectManagerWrapper(nativeReturn0);
			}
			else { returnValue = null; }
			return returnValue;
		}

		/// <summary>
		/// Gets the service object for task list manager.
		/// For details, view the documentation for the corresponding java service.
		/// </summary>
		public ITaskListManager GetTaskListManager()
		{
			ITaskListManager returnValue  = null;
			com.dalrilia.remote.prc.collaboration.tasklist.IXPTaskListManager nativeReturn0 = wrappedInterface.getTaskListManager();
			// Null means the back end offers no task list manager.
			if(nativeReturn0 != null) 
			{
				returnValue = new TaskListManagerWrapper(nativeReturn0);
			}
			else { returnValue = null; }
			return returnValue;
		}

		/// <summary>
		///Gets the service object for wiki manager.
		///For details, view the documentation for the corresponding java service.
		/// </summary>
		public IWikiManager GetWikiManager()
		{
			IWikiManager returnValue  = null;
			com.dalrilia.remote.prc.collaboration.wiki.IXPWikiManager nativeReturn0 = wrappedInterface.getWikiManager();
			// Null means the back end offers no wiki manager.
			if(nativeReturn0 != null) 
			{
				returnValue = new WikiManagerWrapper(nativeReturn0);
			}
			else { returnValue = null; }
			return returnValue;
		}
		#endregion

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}


	}
}
