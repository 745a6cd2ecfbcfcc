#pragma warning disable 1591

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog {
    using System;
    using System.Web.Services;
    using com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationBlogAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Annotation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CollaborationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectReference))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    public class CollaborationBlogAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CollaborationBlogAPI() {
            // Every call reads Url at the moment it is made, so assigning Url after construction
            // sends all later requests to that endpoint; timeout, credentials and similar settings
            // come from SoapHttpClientProtocol.
            this.Url = "http://tempuri.org";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getBlogEntries", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBlogEntriesReturn")]
        public BlogEntry[] getBlogEntries(string in0, int in1, int in2, object in3, object in4) {
            // Invoke finds this method's attributes by the name passed, serializes the argument
            // array in order as in0 to in4, sends it and blocks for the reply. A SOAP fault from
            // the server is raised as a SoapException rather than returned.
            object[] results = this.Invoke("getBlogEntries", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4});
            // Slot 0 holds the deserialized return value. A nil reply gives null, and any other
            // type would fail the cast with InvalidCastException.
            return ((BlogEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBlogEntries(string in0, int in1, int in2, object in3, object in4, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult. The callback, if given, runs when the reply
            // arrives, and asyncState travels back on the result for the caller's own use.
            return this.BeginInvoke("getBlogEntries", new object[] {
                        in0,
                        in1,
                        in2,
                        in3,
                        in4}, callback, asyncState);
        }
        
        /// <remarks/>
        public BlogEntry[] EndgetBlogEntries(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult from the matching BegingetBlogEntries. This call blocks until
            // that request completes and rethrows any fault it ended with.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot and cast rules as the blocking overload.
            return ((BlogEntry[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("addAnnotation", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        public void addAnnotation(string in0, int in1, int in2, string in3) {
            // No return value is read, so success shows only as the absence of an exception.
            this.Invoke("addAnnotation", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddAnnotation(string in0, int in1, int in2, string in3, System.AsyncCallback callback, object asyncState) {
            // The array must keep the same order as addAnnotation's parameters, because the values
            // are matched to them by position.
            return this.BeginInvoke("addAnnotation", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddAnnotation(System.IAsyncResult asyncResult) {
            // Still needed after a void call: EndInvoke is where a fault from the request
            // surfaces.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createBlogEntry", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("createBlogEntryReturn")]
        public BlogEntry createBlogEntry(string in0, int in1, int in2) {
            // Only the string in0 and the ints in1 and in2 are sent. Unlike storeBlogEntry, no
            // BlogEntry object goes out.
            object[] results = this.Invoke("createBlogEntry", new object[] {
                        in0,
                        in1,
                        in2});
            // Returns one BlogEntry rather than an array, or null if the reply's return element is
            // nil.
            return ((BlogEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateBlogEntry(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndcreateBlogEntry, whose cast expects a single
            // BlogEntry.
            return this.BeginInvoke("createBlogEntry", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public BlogEntry EndcreateBlogEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getAnnotations", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAnnotationsReturn")]
        public Annotation[] getAnnotations(string in0, int in1, int in2) {
            // Zero annotations deserialize as an empty array, while a nil return element gives
            // null.
            object[] results = this.Invoke("getAnnotations", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Annotation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAnnotations(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAnnotations", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Annotation[] EndgetAnnotations(System.IAsyncResult asyncResult) {
            // Blocks until the getAnnotations request started by BegingetAnnotations finishes; the
            // result must come from that method.
            object[] results = this.EndInvoke(asyncResult);
            return ((Annotation[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getBlog", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBlogReturn")]
        public Blog getBlog(string in0, int in1, int in2) {
            // getBlog and getBlogFromProject both return a Blog; this one sends three arguments,
            // getBlogFromProject only two.
            object[] results = this.Invoke("getBlog", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Blog)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBlog(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Same three arguments as getBlog; the reply is read later by EndgetBlog.
            return this.BeginInvoke("getBlog", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Blog EndgetBlog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getBlogEntries", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [System.Web.Services.WebMethodAttribute(MessageName="getBlogEntries1")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBlogEntriesReturn")]
        public BlogEntry[] getBlogEntries(string in0, int in1, int in2) {
            // Invoked by its MessageName getBlogEntries1, not its C# name. Two getBlogEntries
            // overloads exist, and each needs a distinct name for Invoke to find it; the SOAP
            // action in the attribute is still getBlogEntries.
            object[] results = this.Invoke("getBlogEntries1", new object[] {
                        in0,
                        in1,
                        in2});
            return ((BlogEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBlogEntries1(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetBlogEntries1; the unsuffixed Begin and End methods belong to the
            // five-argument overload.
            return this.BeginInvoke("getBlogEntries1", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public BlogEntry[] EndgetBlogEntries1(System.IAsyncResult asyncResult) {
            // Casts to BlogEntry[] exactly as the three-argument getBlogEntries does.
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getBlogEntry", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBlogEntryReturn")]
        public BlogEntry getBlogEntry(string in0, int in1, int in2) {
            // Same argument shape as getBlog and getAnnotations: one string and two ints.
            object[] results = this.Invoke("getBlogEntry", new object[] {
                        in0,
                        in1,
                        in2});
            // A nil reply yields null, so a caller must check before using the entry.
            return ((BlogEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBlogEntry(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBlogEntry", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public BlogEntry EndgetBlogEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getBlogFromProject", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBlogFromProjectReturn")]
        public Blog getBlogFromProject(string in0, int in1) {
            // Sends one string and one int, fewer arguments than any other get operation here.
            object[] results = this.Invoke("getBlogFromProject", new object[] {
                        in0,
                        in1});
            // Casts to Blog like getBlog; a nil return element gives null.
            return ((Blog)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBlogFromProject(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBlogFromProject", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Blog EndgetBlogFromProject(System.IAsyncResult asyncResult) {
            // Blocks until the getBlogFromProject request completes; a fault it received is thrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getObjectReferences", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1, int in2) {
            // Returns an array typed ObjectReference[]; ObjectReference also appears in the
            // SoapInclude list on the class.
            object[] results = this.Invoke("getObjectReferences", new object[] {
                        in0,
                        in1,
                        in2});
            return ((ObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetObjectReferences(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // The argument values are fixed when BeginInvoke is called, since the array is built
            // here.
            return this.BeginInvoke("getObjectReferences", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectReference[] EndgetObjectReferences(System.IAsyncResult asyncResult) {
            // Completes the request from BegingetObjectReferences and casts slot 0 to
            // ObjectReference[].
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeBlogEntry", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        public void removeBlogEntry(string in0, int in1, int in2) {
            // removeBlogEntry, like addAnnotation, returns nothing; its Invoke result is
            // discarded.
            this.Invoke("removeBlogEntry", new object[] {
                        in0,
                        in1,
                        in2});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveBlogEntry(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // No value will come back; the End call only completes the request.
            return this.BeginInvoke("removeBlogEntry", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndremoveBlogEntry(System.IAsyncResult asyncResult) {
            // Call this even though nothing is returned, so that a failed removal raises its
            // exception here rather than going unseen.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeBlog", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeBlogReturn")]
        public Blog storeBlog(string in0, Blog in1) {
            // The Blog in in1 is serialized from its public fields author, containingProjectId,
            // created, id and name. The Blog returned is the one the response carries.
            object[] results = this.Invoke("storeBlog", new object[] {
                        in0,
                        in1});
            return ((Blog)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstoreBlog(string in0, Blog in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeBlog", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public Blog EndstoreBlog(System.IAsyncResult asyncResult) {
            // Returns the Blog from the storeBlog reply, or null if the return element is nil.
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeBlogEntry", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeBlogEntryReturn")]
        public BlogEntry storeBlogEntry(string in0, BlogEntry in1) {
            // Sends every public field of the BlogEntry in in1, including created and lastModified
            // as whatever object they hold. Those must be of a type the serializer can encode, or
            // the call fails while serializing.
            object[] results = this.Invoke("storeBlogEntry", new object[] {
                        in0,
                        in1});
            return ((BlogEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstoreBlogEntry(string in0, BlogEntry in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeBlogEntry", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public BlogEntry EndstoreBlogEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the BlogEntry from the storeBlogEntry reply, or null when it is nil.
            return ((BlogEntry)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("Annotation", "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    public class Annotation {
        
        /// <remarks/>
        public string author;
        
        /// <remarks/>
        public string content;
        
        /// <remarks/>
        public object created;
        
        /// <remarks/>
        public int parentID;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("AuthorizationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    public class AuthorizationException {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("Blog", "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    public class Blog {
        
        /// <remarks/>
        public string author;
        
        /// <remarks/>
        public int containingProjectId;
        
        /// <remarks/>
        public object created;
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public string name;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("BlogEntry", "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    public class BlogEntry {
        
        /// <remarks/>
        public string author;
        
        /// <remarks/>
        public int containingBlogID;
        
        /// <remarks/>
        public int containingProjectID;
        
        /// <remarks/>
        public string content;
        
        /// <remarks/>
        public object created;
        
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public object lastModified;
        
        /// <remarks/>
        public string lastModifiedBy;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string title;
    }
}

#pragma warning restore 1591
