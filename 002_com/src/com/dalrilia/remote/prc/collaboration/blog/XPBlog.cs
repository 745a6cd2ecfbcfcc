/*
 * Represents a blog inside a project, bound to a remote session that is used to resolve the
 * containing project on demand. Instances come from one of two constructors, keyed by a project
 * object or a project ID, or from fromProcedural, which copies ID, name, author and created date
 * from the transport-layer blog. Apart from getContainingProject, the read accessors reject blogs
 * that are deleted or still new. A blog built by fromProcedural must therefore be marked live
 * before getID, getName, getAuthor or getCreatedDate will answer.
 */
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.blog;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.util;
namespace com.dalrilia.remote.prc.collaboration.blog{
    public class XPBlog : XPAbstractPersistent, IXPBlog { 
        IXPProject containingProject;
        string author;
        XPDateTime createdDate;
        int containingProjectID;
        int id;
        string name;
        XPRemoteSession session;
        public XPBlog(XPRemoteSession session, IXPProject project){
            containingProject=project;
            // Reading the project's ID can throw XPIllegalStateException; it is rethrown as a
            // plain XPException that keeps only the original message.
            try {
                containingProjectID = project.getID();
            }
            catch (XPIllegalStateException e) {
                throw new XPException("Internal error - " + e.GetMessage());
            }
            this.session = session;
        }
        public XPBlog(XPRemoteSession session, int projectID){
            containingProjectID=projectID;
            this.session = session;
        }
        public virtual string getAuthor() {
            checkStateNotDeleted();
            checkStateNotNew();
            return author;
        }
        /// <summary>
        /// Fetches the project again through the session's project manager on every call, replaces
        /// the cached field with it and marks it live. Only a deleted blog is rejected, so this
        /// also works while the blog is still new.
        /// </summary>
        public virtual IXPProject getContainingProject() {
            checkStateNotDeleted();
            IXPProjectManager projectManager = session.getCollaborationFactory().getProjectManager();
            containingProject = projectManager.getProject(containingProjectID);
            ((IXPPersistent)containingProject).markStateLive();
            return containingProject;
        }
        public virtual XPDateTime getCreatedDate() {
            checkStateNotDeleted();
            checkStateNotNew();
            return createdDate;
        }
        public virtual int getID() {
            checkStateNotDeleted();
            checkStateNotNew();
            return id;
        }
        public virtual string getName() {
            checkStateNotDeleted();
            checkStateNotNew();
            return name;
        }
        internal static XPBlog fromProcedural(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPBlog proceduralBlog) {
            if(proceduralBlog==null)
                return null;
            else{
                // Uses the project-ID constructor, so no project lookup happens here, and the blog
                // is left in STATE_NEW.
                XPBlog blog=new XPBlog(session, proceduralBlog.getContainingProjectId());
                assignFromProcedural(blog,proceduralBlog);
                return blog;}
        }
        static void assignFromProcedural(XPBlog blog,com.dalrilia.remote.prc.collaboration.transport.client.XPBlog proceduralBlog) {
            blog.id=proceduralBlog.getId();
            blog.name=proceduralBlog.getName();
            blog.createdDate=(XPDateTime)proceduralBlog.getCreated();
            blog.author=proceduralBlog.getAuthor();
        }
    }
}
