/*
 * Adapts an IXPBlogEntry to the IBlogEntry interface by forwarding each property and Store to the
 * wrapped entry and converting what comes back into native types. Related XP objects such as
 * annotations, object references, the containing blog and the containing project are wrapped in
 * their own wrapper classes. XP date values go through XP2NativeConverter. XP exceptions are
 * rethrown as .NET exceptions carrying only the original message. The wrapper keeps no state
 * besides the wrapped reference, so every read goes to the wrapped entry.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.blog;

namespace Dalrilia.Remote.PRC.Collaboration.Blog {
    /// <summary>
    /// Wrapper class for a IBlogEntry that wraps an IXPBlogEntry
    /// </summary>
    internal class BlogEntryWrapper : IBlogEntry {
        /// <summary>
        /// The wrapped IXPBlogEntry
        /// </summary>
        private IXPBlogEntry wrappedInterface;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="wrappedInterface">The IXPBlogEntry instance to wrap</param>
        public BlogEntryWrapper(IXPBlogEntry wrappedInterface) {
            // Stored as given; every member below forwards to this reference.
            this.wrappedInterface = wrappedInterface;
        }

        /// <summary>
        /// Returns the underlying object wrapped by this instance
        /// </summary>
        /// <returns>The wrapped object</returns>
        public object getUnderlyingObject() {
            // BlogManagerWrapper.RemoveBlogEntry casts an IBlogEntry back to this class and calls
            // this to get the raw IXPBlogEntry for the XP manager.
            return wrappedInterface;
        }

        /// <summary>
        /// The annotations on the blog entry <seealso cref="IBlogEntry.Annotations"/>
        /// </summary>
        public IAnnotation[] Annotations {
            get {
                IAnnotation[] ret;
                try {
                    // The result has the same length and order as the XP array, and null slots
                    // stay null, so [a, null, b] becomes [wrapper(a), null, wrapper(b)]. Each read
                    // builds fresh wrappers, so two reads return distinct objects even for the
                    // same annotations.
                    IXPAnnotation[] a = wrappedInterface.getAnnotations();
                    ret = new IAnnotation[a.Length];
                    for(int c = 0;c<a.Length;c++){
                        IAnnotation f = (a[c] == null) ? null : new AnnotationWrapper(a[c]);
                        ret[c] = f;
                    }
                } catch(XPIllegalStateException e) {
                    // Mapping used by the getters that reach related objects and by Store: illegal
                    // state becomes InvalidOperationException, collaboration errors become
                    // CollaborationException, and remote failures become a SoapException with the
                    // server fault code. Only the message text is kept, not the inner exception or
                    // its stack.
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
        /// The author of the blog entry <seealso cref="IBlogEntry.Author"/>
        /// </summary>
        public string Author {
            get {
                string ret;
                try {
                    // Only XPIllegalStateException is translated here; any other exception from
                    // getAuthor passes through unchanged.
                    string a = wrappedInterface.getAuthor();
                    ret = a;
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
        }


        /// <summary>
        /// The blog that contains this blog entry <seealso cref="IBlogEntry.ContainingBlog"/>
        /// </summary>
        public IBlog ContainingBlog {
            get {
                IBlog ret;
                try {
                    IXPBlog a = wrappedInterface.getContainingBlog();
                    // A null blog from the XP side is returned as null rather than wrapped, so
                    // callers must check for it.
                    ret = (a == null) ? null : new BlogWrapper(a);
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
        /// The project that contains this blog entry <seealso cref="IBlogEntry.ContainingProject"/>
        /// </summary>
        public Project.IProject ContainingProject {
            get {
                Project.IProject ret;
                try {
                    IXPProject a = wrappedInterface.getContainingProject();
                    // Same null handling as ContainingBlog, with the wrapper taken from the
                    // Project namespace.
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
        /// The content of the blog entry <seealso cref="IBlogEntry.Content"/>
        /// </summary>
        public string Content {
            get {
                string ret;
                try {
                    string a = wrappedInterface.getContent();
                    ret = a;
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
            set {
                try {
                    string arg1 = value;
                    // Setters also map XPNullPointerException to NullReferenceException, so a
                    // null-pointer failure raised by setContent surfaces as the .NET null
                    // exception.
                    wrappedInterface.setContent(arg1);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                } catch(XPNullPointerException e) {
                    throw new NullReferenceException(e.GetMessage());
                }
            }
        }


        /// <summary>
        /// The date the blog entry was created <seealso cref="IBlogEntry.CreatedDate"/>
        /// </summary>
        public DateTime CreatedDate {
            get {
                DateTime ret;
                try {
                    XPDateTime a = wrappedInterface.getCreatedDate();
                    // The converter returns an object and the cast unboxes it, so this throws
                    // unless the converted value is a boxed DateTime.
                    ret = (DateTime)XP2NativeConverter.Convert(a);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
        }


        /// <summary>
        /// The unique id of this blog entry <seealso cref="IBlogEntry.ID"/>
        /// </summary>
        public int ID {
            get {
                int ret;
                try {
                    int a = wrappedInterface.getID();
                    ret = a;
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
        }


        /// <summary>
        /// The date the blog entry was last modified <seealso cref="IBlogEntry.LastModified"/>
        /// </summary>
        public DateTime LastModified {
            get {
                DateTime ret;
                try {
                    XPDateTime a = wrappedInterface.getLastModified();
                    // Converted and unboxed the same way as CreatedDate.
                    ret = (DateTime)XP2NativeConverter.Convert(a);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
        }


        /// <summary>
        /// The author of the blog entry's last modification <seealso cref="IBlogEntry.LastModifiedBy"/>
        /// </summary>
        public string LastModifiedBy {
            get {
                string ret;
                try {
                    string a = wrappedInterface.getLastModifiedBy();
                    ret = a;
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
        }


        /// <summary>
        /// The object references of the blog entry <seealso cref="IBlogEntry.ObjectReferences"/>
        /// </summary>
        public IObjectReference[] ObjectReferences {
            get {
                IObjectReference[] ret;
                try {
                    // Same element-by-element wrapping as Annotations, using
                    // ObjectReferenceWrapper, with null slots kept in place.
                    IXPObjectReference[] a = wrappedInterface.getObjectReferences();
                    ret = new IObjectReference[a.Length];
                    for(int c = 0;c<a.Length;c++){
                        IObjectReference f = (a[c] == null) ? null : new ObjectReferenceWrapper(a[c]);
                        ret[c] = f;
                    }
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
        /// The title of the blog entry <seealso cref="IBlogEntry.Title"/>
        /// </summary>
        public string Title {
            get {
                string ret;
                try {
                    string a = wrappedInterface.getTitle();
                    ret = a;
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                }
                return ret;
            }
            set {
                try {
                    string arg1 = value;
                    // Same exception mapping as the Content setter.
                    wrappedInterface.setTitle(arg1);
                } catch(XPIllegalStateException e) {
                    throw new InvalidOperationException(e.GetMessage());
                } catch(XPNullPointerException e) {
                    throw new NullReferenceException(e.GetMessage());
                }
            }
        }


        /// <summary>
        /// Stores the blog entry <seealso cref="IBlogEntry.Store"/>
        /// </summary>
        public void Store() {
            try {
                // Translates the same three XP exception types as the getters that return related
                // objects.
                wrappedInterface.store();
            } catch(XPIllegalStateException e) {
                throw new InvalidOperationException(e.GetMessage());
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
            // The text is whatever the wrapped XP entry reports, so a wrapper and its entry print
            // identically.
            return wrappedInterface.ToString();
        }
    }
}
