using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.blog;

namespace Dalrilia.Remote.PRC.Collaboration.Blog {
    /// <summary>
    /// Wrapper class for a IBlog that wraps an IXPBlog
    /// </summary>
    internal class BlogWrapper : IBlog {
        /// <summary>
        /// The wrapped IXPBlog
        /// </summary>
        private IXPBlog wrappedInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="wrappedInterface">The IXPBlog instance to wrap</param>
        public BlogWrapper(IXPBlog wrappedInterface) {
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
        /// The author of the blog <seealso cref="IBlog.Author"/>
        /// </summary>
        public string Author {
            get {
                string ret;
                // Unlike the entry wrapper, these getters catch nothing, so any server exception
                // reaches the caller in its original type.
                string a = wrappedInterface.getAuthor();
                ret = a;
                return ret;
            }
        }


        /// <summary>
        /// The project that contains this blog <seealso cref="IBlog.ContainingProject"/>
        /// </summary>
        public Project.IProject ContainingProject {
            get {
                Project.IProject ret;
                try {
                    IXPProject a = wrappedInterface.getContainingProject();
                    // A null project comes back as null. A non-null project is wrapped fresh on
                    // every read, so two reads give different wrapper instances.
                    ret = (a == null) ? null : new Project.ProjectWrapper(a);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                } catch(XPCollaborationException e) {
                    throw new CollaborationException(e.GetMessage());
                } catch(XPRemoteException e) {
                    throw new System.Web.Services.Protocols.SoapException(e.GetMessage(),System.Web.Services.Protocols.SoapException.ServerFaultCode);
                }
                return ret;
            }
        }


        /// <summary>
        /// The creation date of the blog <seealso cref="IBlog.CreatedDate"/>
        /// </summary>
        public DateTime CreatedDate {
            get {
                DateTime ret;
                XPDateTime a = wrappedInterface.getCreatedDate();
                ret = (DateTime)XP2NativeConverter.Convert(a);
                return ret;
            }
        }


        /// <summary>
        /// The unique id of the blog <seealso cref="IBlog.ID"/>
        /// </summary>
        public int ID {
            get {
                int ret;
                int a = wrappedInterface.getID();
                ret = a;
                return ret;
            }
        }


        /// <summary>
        /// The name of the blog <seealso cref="IBlog.Name"/>
        /// </summary>
        public string Name {
            get {
                string ret;
                string a = wrappedInterface.getName();
                ret = a;
                return ret;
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
