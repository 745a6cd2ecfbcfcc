/*
 * Provides a client proxy for a wiki and annotation SOAP service, together with the types its
 * messages carry. CollaborationWikiAPI derives from SoapHttpClientProtocol, and each operation has
 * a blocking method that calls Invoke plus a Begin/End pair built on BeginInvoke and EndInvoke,
 * all sending RPC-style requests to the address held in Url. The argument array for each call
 * follows the declared parameter order, and element 0 of the reply array holds the operation's
 * result, cast to the declared return type. The SoapInclude attributes register the annotation,
 * object-reference and fault types with the serializer so it can map them in responses.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationWikiAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Annotation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectReference))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CollaborationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    public class CollaborationWikiAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CollaborationWikiAPI() {
            // Invoke and BeginInvoke send to whatever Url holds when a call starts, so assigning
            // Url after construction redirects every later call.
            this.Url = "http://tempuri.org";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("addAnnotation", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        public void addAnnotation(string in0, int in1, int in2, string in3) {
            // Invoke looks up the method named addAnnotation on this class and uses its parameter
            // metadata, so the array must list the arguments in declared order; the operation
            // returns nothing, so the reply array is discarded.
            this.Invoke("addAnnotation", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddAnnotation(string in0, int in1, int in2, string in3, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; callback runs when it completes, and
            // asyncState comes back through the IAsyncResult.
            return this.BeginInvoke("addAnnotation", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndaddAnnotation(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult returned by BeginaddAnnotation; it blocks until the
            // call finishes and rethrows any SOAP fault from the server.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createWikiPage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("createWikiPageReturn")]
        public WikiPage createWikiPage(string in0, int in1, string in2) {
            // The three arguments are sent positionally, in0 first, matching the order of this
            // method's parameters.
            object[] results = this.Invoke("createWikiPage", new object[] {
                        in0,
                        in1,
                        in2});
            // results[0] holds the createWikiPageReturn element; if the reply carries a value of
            // another type, this cast throws InvalidCastException.
            return ((WikiPage)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateWikiPage(string in0, int in1, string in2, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of createWikiPage; the page is obtained only through
            // EndcreateWikiPage.
            return this.BeginInvoke("createWikiPage", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public WikiPage EndcreateWikiPage(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and gives the same reply array that Invoke would have
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((WikiPage)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("deleteWikiPage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        public void deleteWikiPage(string in0, int in1, int in2) {
            // No result is read back, so a failure shows up only as an exception thrown by Invoke.
            this.Invoke("deleteWikiPage", new object[] {
                        in0,
                        in1,
                        in2});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteWikiPage(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // The asynchronous delete sends the same three arguments in the same order.
            return this.BeginInvoke("deleteWikiPage", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteWikiPage(System.IAsyncResult asyncResult) {
            // Call this even though it returns nothing, because it is where a server fault from
            // the delete is surfaced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getAllWikiPages", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllWikiPagesReturn")]
        public WikiPage[] getAllWikiPages(string in0, int in1) {
            // Takes only two arguments, one fewer than the single-page calls.
            object[] results = this.Invoke("getAllWikiPages", new object[] {
                        in0,
                        in1});
            // A null result element casts to null, so check for null before indexing into the
            // returned array.
            return ((WikiPage[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllWikiPages(string in0, int in1, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getAllWikiPages.
            return this.BeginInvoke("getAllWikiPages", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public WikiPage[] EndgetAllWikiPages(System.IAsyncResult asyncResult) {
            // Same unpacking as getAllWikiPages: element 0 of the reply cast to a WikiPage array.
            object[] results = this.EndInvoke(asyncResult);
            return ((WikiPage[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getAnnotations", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAnnotationsReturn")]
        public Annotation[] getAnnotations(string in0, int in1, int in2) {
            // The annotation list is fetched with the same three-argument shape as the single-page
            // calls.
            object[] results = this.Invoke("getAnnotations", new object[] {
                        in0,
                        in1,
                        in2});
            // The serializer can build Annotation objects here because the proxy class registers
            // Annotation with SoapInclude.
            return ((Annotation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAnnotations(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getAnnotations.
            return this.BeginInvoke("getAnnotations", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public Annotation[] EndgetAnnotations(System.IAsyncResult asyncResult) {
            // Waits for the reply and returns its first element as an Annotation array.
            object[] results = this.EndInvoke(asyncResult);
            return ((Annotation[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getObjectReferences", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(string in0, int in1, int in2) {
            // The reply is read into this namespace's ObjectReference type, not into the task-list
            // one.
            object[] results = this.Invoke("getObjectReferences", new object[] {
                        in0,
                        in1,
                        in2});
            // A reply whose first element is not an ObjectReference array makes this cast throw.
            return ((ObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetObjectReferences(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getObjectReferences.
            return this.BeginInvoke("getObjectReferences", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public ObjectReference[] EndgetObjectReferences(System.IAsyncResult asyncResult) {
            // Completes the request started by BegingetObjectReferences.
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectReference[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getWikiPage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getWikiPageReturn")]
        public WikiPage getWikiPage(string in0, int in1, int in2) {
            // Fetches a single page, using the same argument shape as deleteWikiPage.
            object[] results = this.Invoke("getWikiPage", new object[] {
                        in0,
                        in1,
                        in2});
            // Returns the getWikiPageReturn element as a WikiPage, or null if that element is
            // null.
            return ((WikiPage)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetWikiPage(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of getWikiPage.
            return this.BeginInvoke("getWikiPage", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <remarks/>
        public WikiPage EndgetWikiPage(System.IAsyncResult asyncResult) {
            // Blocks until the page arrives or a fault is raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((WikiPage)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeWikiPage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeWikiPageReturn")]
        public WikiPage storeWikiPage(string in0, WikiPage in1) {
            // The only operation here that sends a whole WikiPage instead of ids; the page is
            // serialized as the second argument after in0.
            object[] results = this.Invoke("storeWikiPage", new object[] {
                        in0,
                        in1});
            // The page returned by the server comes back as a separate deserialized object, not as
            // the in1 instance the caller passed.
            return ((WikiPage)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstoreWikiPage(string in0, WikiPage in1, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of storeWikiPage.
            return this.BeginInvoke("storeWikiPage", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <remarks/>
        public WikiPage EndstoreWikiPage(System.IAsyncResult asyncResult) {
            // Unpacks the stored page from the reply in the same way as storeWikiPage.
            object[] results = this.EndInvoke(asyncResult);
            return ((WikiPage)(results[0]));
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("Annotation", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class Annotation {
        
        /// <remarks/>
        public string author;
        
        /// <remarks/>
        public string content;
        
        /// <remarks/>
        public System.Object created;
        
        /// <remarks/>
        public int parentID;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("NullPointerException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class NullPointerException {
        
        /// <summary>
        /// The explicit parameterless constructor lets XmlSerializer create this fieldless fault
        /// type.
        /// </summary>
        public NullPointerException() {
        }
    }

    [System.Xml.Serialization.SoapTypeAttribute("IllegalArgumentException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class IllegalArgumentException {
        
        /// <summary>
        /// Empty constructor, present so the serializer can instantiate the type.
        /// </summary>
        public IllegalArgumentException() {
        }
    }

    [System.Xml.Serialization.SoapTypeAttribute("TransportException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class TransportException {
        
        /// <summary>
        /// Same pattern as the other fault types: a constructor and no data.
        /// </summary>
        public TransportException() {
        }
    }

    [System.Xml.Serialization.SoapTypeAttribute("UndeclaredBackEndException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class UndeclaredBackEndException {
        
        /// <summary>
        /// Creatable by the serializer, but it has nothing to fill.
        /// </summary>
        public UndeclaredBackEndException() {
        }
    }

    /// <summary>
    /// Has the same five fields as the task-list ObjectReference, but it is a distinct type bound
    /// to the wiki schema namespace, so moving a value between the two means copying the fields.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ObjectReference", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class ObjectReference {
        
        /// <remarks/>
        public int masterObjectID;
        
        /// <remarks/>
        public int objectID;
        
        /// <remarks/>
        public int classID;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public int ownerID;
    }

    /// <summary>
    /// Schema type for the service's collaboration fault, mapped by name only; it has no fields and
    /// does not derive from System.Exception.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("CollaborationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class CollaborationException {
        
        /// <summary>
        /// Parameterless, so the serializer can create it.
        /// </summary>
        public CollaborationException() {
        }
    }

    /// <summary>
    /// Schema type for the service's authorization fault; like the other fault types it is
    /// registered on the proxy through SoapInclude.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("AuthorizationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
    public class AuthorizationException {
        
        /// <summary>
        /// Empty constructor that exists only so the serializer can create instances.
        /// </summary>
        public AuthorizationException() {
        }
    }
}
