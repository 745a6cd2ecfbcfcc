using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.blog;

namespace Dalrilia.Remote.PRC.Collaboration.Blog {
    /// <summary>
    /// Wrapper class for a IBlogManager that wraps an IXPBlogManager
    /// </summary>
    internal class BlogManagerWrapper : IBlogManager {
        /// <summary>
        /// The wrapped IXPBlogManager
        /// </summary>
        private IXPBlogManager wrappedInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="wrappedInterface">The IXPBlogManager instance to wrap</param>
        public BlogManagerWrapper(IXPBlogManager wrappedInterface) {
            this.wrappedInterface = wrappedInterface;
        }

        /// <summary>
        /// Returns the underlying object wrapped by this instance
        /// </summary>
        /// <returns>The wrapped object</returns>
        public object getUnderlyingObject() {
            return wrappedInterface;
        }

        /// <summary>
        /// Creates a new blog entry for the given project and blog<seealso cref="IBlogManager.CreateBlogEntry"/>
        /// </summary>
        /// <param name="projectID">the projectID</param>
        /// <param name="blogID">the blogID</param>
        /// <returns>The new blog entry</returns>
        public IBlogEntry CreateBlogEntry(int projectID, int blogID) {
            IBlogEntry ret;
            try {
                int arg1 = projectID;
                int arg2 = blogID;
                // The int IDs go through unchanged. Bad IDs are expected to come back from the
                // server as an illegal-argument error, which becomes ArgumentException.
                IXPBlogEntry a = wrappedInterface.createBlogEntry(arg1,arg2);
                ret = (a == null) ? null : new BlogEntryWrapper(a);
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPIllegalArgumentException e) {
                throw new ArgumentException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
            return ret;
        }


        /// <summary>
        /// Returns the blog for the project <seealso cref="IBlogManager.GetBlog"/>
        /// </summary>
        /// <param name="projectID">the projectID</param>
        /// <param name="blogID">the blogID</param>
        /// <returns>The requested blog</returns>
        public IBlog GetBlog(int projectID, int blogID) {
            IBlog ret;
            try {
                int arg1 = projectID;
                int arg2 = blogID;
                IXPBlog a = wrappedInterface.getBlog(arg1,arg2);
                ret = (a == null) ? null : new BlogWrapper(a);
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPIllegalArgumentException e) {
                throw new ArgumentException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
            return ret;
        }


        /// <summary>
        /// Returns the blog entries for the project's blog in the given date range <seealso cref="IBlogManager.GetBlogEntries"/>
        /// </summary>
        /// <param name="projectID">the projectID</param>
        /// <param name="blogID">the blogID</param>
        /// <param name="startDate">the start date of the range</param>
        /// <param name="endDate">the end date of the range</param>
        /// <returns>The requested blog entries</returns>
        public IBlogEntry[] GetBlogEntries(int projectID, int blogID, System.DateTime startDate, System.DateTime endDate) {
            IBlogEntry[] ret;
            try {
                int arg1 = projectID;
                int arg2 = blogID;
                // Both DateTime bounds are converted to XPDateTime before the call. Whether the
                // range includes its endpoints is up to the server.
                XPDateTime arg3 = new XPDateTime(startDate);
                XPDateTime arg4 = new XPDateTime(endDate);
                IXPBlogEntry[] a = wrappedInterface.getBlogEntries(arg1,arg2,arg3,arg4);
                // The result array has the server array's length. If the server returns a null
                // array, a NullReferenceException escapes untranslated.
                ret = new IBlogEntry[a.Length];
                for(int c = 0;c<a.Length;c++){
                    IBlogEntry f = (a[c] == null) ? null : new BlogEntryWrapper(a[c]);
                    ret[c] = f;
                }
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPIllegalArgumentException e) {
                throw new ArgumentException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
            return ret;
        }


        /// <summary>
        /// Returns the given blog entry<seealso cref="IBlogManager.GetBlogEntry"/>
        /// </summary>
        /// <param name="projectID">the projectID</param>
        /// <param name="blogID">the blogID</param>
        /// <param name="blogEntryID">the ID of the blog entry</param>
        /// <returns>The requested blog entry</returns>
        public IBlogEntry GetBlogEntry(int projectID, int blogID, int blogEntryID) {
            IBlogEntry ret;
            try {
                int arg1 = projectID;
                int arg2 = blogID;
                int arg3 = blogEntryID;
                IXPBlogEntry a = wrappedInterface.getBlogEntry(arg1,arg2,arg3);
                ret = (a == null) ? null : new BlogEntryWrapper(a);
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPIllegalArgumentException e) {
                throw new ArgumentException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
            return ret;
        }


        /// <summary>
        /// Returns the blog for the project <seealso cref="IBlogManager.GetBlogFromProject"/>
        /// </summary>
        /// <param name="projectID">the projectID</param>
        /// <returns>The requested blog</returns>
        public IBlog GetBlogFromProject(int projectID) {
            IBlog ret;
            try {
                int arg1 = projectID;
                IXPBlog a = wrappedInterface.getBlogFromProject(arg1);
                ret = (a == null) ? null : new BlogWrapper(a);
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPIllegalArgumentException e) {
                throw new ArgumentException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
            return ret;
        }


        /// <summary>
        /// Returns the blog entries for the project's blog <seealso cref="IBlogManager.GetBlogEntries"/>
        /// </summary>
        /// <param name="projectID">the projectID</param>
        /// <param name="blogID">the blogID</param>
        /// <returns>The requested blog entries</returns>
        public IBlogEntry[] GetBlogEntries(int projectID, int blogID) {
            IBlogEntry[] ret;
            try {
                int arg1 = projectID;
                int arg2 = blogID;
                IXPBlogEntry[] a = wrappedInterface.getBlogEntries(arg1,arg2);
                ret = new IBlogEntry[a.Length];
                for(int c = 0;c<a.Length;c++){
                    IBlogEntry f = (a[c] == null) ? null : new BlogEntryWrapper(a[c]);
                    ret[c] = f;
                }
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPIllegalArgumentException e) {
                throw new ArgumentException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
            return ret;
        }


        /// <summary>
        /// Deletes the given blog entry<seealso cref="IBlogManager.RemoveBlogEntry"/>
        /// </summary>
        /// <param name="blogEntry">the blog entry to delete</param>
        public void RemoveBlogEntry(IBlogEntry blogEntry) {
            try {
                // The argument must be a BlogEntryWrapper. Any other IBlogEntry implementation
                // throws InvalidCastException before the server is called. Null is passed on as
                // null.
                IXPBlogEntry arg1 = (blogEntry == null) ? null : (IXPBlogEntry)((BlogEntryWrapper)blogEntry).getUnderlyingObject();
                wrappedInterface.removeBlogEntry(arg1);
            } catch(XPCollaborationException e) {
                throw new CollaborationException(e.GetMessage());
            } catch(XPRemoteException e) {
                throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
            }
        }


        /// <summary>
        /// Returns the string representation of this object
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString(){
            return wrappedInterface.ToString();
        }
    }
}
