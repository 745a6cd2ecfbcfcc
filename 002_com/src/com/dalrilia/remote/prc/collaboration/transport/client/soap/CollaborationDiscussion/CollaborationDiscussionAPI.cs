/*
 * Calls the discussion SOAP service over HTTP with RPC encoding. Each operation packs its
 * arguments, in declared order, into an object array and passes it with the operation name to the
 * inherited Invoke, then casts the first returned element to the declared result type. Each
 * operation also has a Begin/End pair that makes the same call asynchronously through BeginInvoke
 * and EndInvoke. Every call goes to whatever Url holds when it runs. The request and response
 * elements are qualified by the discussion API namespace.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    /// <summary>
    /// The debugger steps over these proxy methods, and design tools open the class as code. The
    /// binding attribute ties the operations to CollaborationDiscussionAPISoapBinding in the
    /// discussion namespace. The SoapInclude list lets the serializer recognize those types,
    /// including the fault types and ObjectReference, when they appear in messages.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationDiscussionAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransportException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CollaborationException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IllegalArgumentException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ObjectReference))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UndeclaredBackEndException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NameAlreadyInUseException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryOrder))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NullPointerException))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuthorizationException))]
    public class CollaborationDiscussionAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Sets only a default Url. Callers point Url at the service before the first call, because
        /// Invoke sends every request to the value Url holds at that moment.
        /// </summary>
        public CollaborationDiscussionAPI() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// The operation name becomes the request element and the parameter names in0 to in3 become
        /// its children. The reply binds to the result only if its return element is named
        /// createDiscussionReplyMessageReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("createDiscussionReplyMessage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("createDiscussionReplyMessageReturn")]
        public DiscussionMessage createDiscussionReplyMessage(System.String in0, System.Int32 in1, System.String in2, System.String in3) {
            // Invoke blocks until the response arrives. It throws a SoapException when the server
            // returns a fault, and in that case no result is read.
            object[] results = this.Invoke("createDiscussionReplyMessage", new object[] {
                        in0,
                        in1,
                        in2,
                        in3});
            // results[0] holds the deserialized return value. A nil return gives null; a value of
            // another type throws InvalidCastException.
            return ((DiscussionMessage)(results[0]));
        }
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the call completes, and
        /// asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BegincreateDiscussionReplyMessage(System.String in0, System.Int32 in1, System.String in2, System.String in3, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createDiscussionReplyMessage", new object[] {
                        in0,
                        in1,
                        in2,
                        in3}, callback, asyncState);
        }
        /// <summary>
        /// Must receive the IAsyncResult returned by BegincreateDiscussionReplyMessage. It blocks
        /// until that call completes, rethrows any fault, and casts results[0] as the synchronous
        /// method does.
        /// </summary>
        public DiscussionMessage EndcreateDiscussionReplyMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionMessage)(results[0]));
        }
        
        /// <summary>
        /// A two-argument lookup that returns a single Discussion. It follows the same
        /// Invoke-and-cast path, and the reply must carry getDiscussionReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDiscussion", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDiscussionReturn")]
        public Discussion getDiscussion(System.String in0, System.Int32 in1) {
            object[] results = this.Invoke("getDiscussion", new object[] {
                        in0,
                        in1});
            return ((Discussion)(results[0]));
        }
        public System.IAsyncResult BegingetDiscussion(System.String in0, System.Int32 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDiscussion", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        /// <summary>
        /// Pairs only with BegingetDiscussion; an IAsyncResult from another Begin method belongs to
        /// a different operation, and its result would not cast to Discussion.
        /// </summary>
        public Discussion EndgetDiscussion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Discussion)(results[0]));
        }
        
        /// <summary>
        /// Returns one DiscussionMessage read from getDiscussionMessageReturn, using the same
        /// arguments as getDiscussion.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDiscussionMessage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDiscussionMessageReturn")]
        public DiscussionMessage getDiscussionMessage(System.String in0, System.Int32 in1) {
            object[] results = this.Invoke("getDiscussionMessage", new object[] {
                        in0,
                        in1});
            return ((DiscussionMessage)(results[0]));
        }
        public System.IAsyncResult BegingetDiscussionMessage(System.String in0, System.Int32 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDiscussionMessage", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        public DiscussionMessage EndgetDiscussionMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionMessage)(results[0]));
        }
        
        /// <summary>
        /// The reply is deserialized directly as DiscussionMessage[], so the cast on the result
        /// needs no element-by-element copy. A nil array comes back as null, so callers check
        /// before iterating.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getDiscussionMessages", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDiscussionMessagesReturn")]
        public DiscussionMessage[] getDiscussionMessages(System.String in0, System.Int32 in1) {
            object[] results = this.Invoke("getDiscussionMessages", new object[] {
                        in0,
                        in1});
            return ((DiscussionMessage[])(results[0]));
        }
        public System.IAsyncResult BegingetDiscussionMessages(System.String in0, System.Int32 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDiscussionMessages", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        public DiscussionMessage[] EndgetDiscussionMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionMessage[])(results[0]));
        }
        
        /// <summary>
        /// Adds a third argument, in2, which is serialized as a SOAP-encoded
        /// DiscussionMessageFilter after in0 and in1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDiscussionMessagesInDiscussion", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDiscussionMessagesInDiscussionReturn")]
        public DiscussionMessage[] queryDiscussionMessagesInDiscussion(System.String in0, System.Int32 in1, DiscussionMessageFilter in2) {
            object[] results = this.Invoke("queryDiscussionMessagesInDiscussion", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DiscussionMessage[])(results[0]));
        }
        public System.IAsyncResult BeginqueryDiscussionMessagesInDiscussion(System.String in0, System.Int32 in1, DiscussionMessageFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDiscussionMessagesInDiscussion", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        /// <summary>
        /// Ends the asynchronous call and casts the result to DiscussionMessage[], as the
        /// synchronous query does.
        /// </summary>
        public DiscussionMessage[] EndqueryDiscussionMessagesInDiscussion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionMessage[])(results[0]));
        }
        
        /// <summary>
        /// Has the same shape and argument types as queryDiscussionMessagesInDiscussion; only the
        /// operation name and the return element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDiscussionMessagesInProject", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDiscussionMessagesInProjectReturn")]
        public DiscussionMessage[] queryDiscussionMessagesInProject(System.String in0, System.Int32 in1, DiscussionMessageFilter in2) {
            object[] results = this.Invoke("queryDiscussionMessagesInProject", new object[] {
                        in0,
                        in1,
                        in2});
            return ((DiscussionMessage[])(results[0]));
        }
        public System.IAsyncResult BeginqueryDiscussionMessagesInProject(System.String in0, System.Int32 in1, DiscussionMessageFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDiscussionMessagesInProject", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        public DiscussionMessage[] EndqueryDiscussionMessagesInProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionMessage[])(results[0]));
        }
        
        /// <summary>
        /// Filters with a DiscussionFilter instead of a DiscussionMessageFilter and returns
        /// Discussion[] instead of message records.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("queryDiscussions", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDiscussionsReturn")]
        public Discussion[] queryDiscussions(System.String in0, System.Int32 in1, DiscussionFilter in2) {
            object[] results = this.Invoke("queryDiscussions", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Discussion[])(results[0]));
        }
        public System.IAsyncResult BeginqueryDiscussions(System.String in0, System.Int32 in1, DiscussionFilter in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDiscussions", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        public Discussion[] EndqueryDiscussions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Discussion[])(results[0]));
        }
        
        /// <summary>
        /// Declares no return element, so the result of Invoke is discarded. Completion without an
        /// exception is the only sign of success.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDiscussion", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        public void removeDiscussion(System.String in0, System.Int32 in1) {
            this.Invoke("removeDiscussion", new object[] {
                        in0,
                        in1});
        }
        public System.IAsyncResult BeginremoveDiscussion(System.String in0, System.Int32 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDiscussion", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        /// <summary>
        /// EndInvoke still has to be called here, because it is the point where a fault from the
        /// asynchronous remove is thrown.
        /// </summary>
        public void EndremoveDiscussion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// A void operation like removeDiscussion, sent under the removeDiscussionMessage name with
        /// the same two arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeDiscussionMessage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        public void removeDiscussionMessage(System.String in0, System.Int32 in1) {
            this.Invoke("removeDiscussionMessage", new object[] {
                        in0,
                        in1});
        }
        public System.IAsyncResult BeginremoveDiscussionMessage(System.String in0, System.Int32 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeDiscussionMessage", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        public void EndremoveDiscussionMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends a whole Discussion as in1 and returns the Discussion deserialized from
        /// storeDiscussionReturn. The returned object is a new instance, not in1.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDiscussion", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDiscussionReturn")]
        public Discussion storeDiscussion(System.String in0, Discussion in1) {
            object[] results = this.Invoke("storeDiscussion", new object[] {
                        in0,
                        in1});
            return ((Discussion)(results[0]));
        }
        public System.IAsyncResult BeginstoreDiscussion(System.String in0, Discussion in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDiscussion", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        public Discussion EndstoreDiscussion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Discussion)(results[0]));
        }
        
        /// <summary>
        /// Sends a whole DiscussionMessage and returns the deserialized reply as a new
        /// DiscussionMessage instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeDiscussionMessage", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeDiscussionMessageReturn")]
        public DiscussionMessage storeDiscussionMessage(System.String in0, DiscussionMessage in1) {
            object[] results = this.Invoke("storeDiscussionMessage", new object[] {
                        in0,
                        in1});
            return ((DiscussionMessage)(results[0]));
        }
        public System.IAsyncResult BeginstoreDiscussionMessage(System.String in0, DiscussionMessage in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeDiscussionMessage", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        public DiscussionMessage EndstoreDiscussionMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DiscussionMessage)(results[0]));
        }
        
        /// <summary>
        /// Returns the ObjectReference array read from getObjectReferencesReturn. ObjectReference
        /// is listed in the class's SoapInclude attributes, so the serializer knows the element
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getObjectReferences", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getObjectReferencesReturn")]
        public ObjectReference[] getObjectReferences(System.String in0, System.Int32 in1) {
            object[] results = this.Invoke("getObjectReferences", new object[] {
                        in0,
                        in1});
            return ((ObjectReference[])(results[0]));
        }
        public System.IAsyncResult BegingetObjectReferences(System.String in0, System.Int32 in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getObjectReferences", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        /// <summary>
        /// Casts results[0] to ObjectReference[]; a nil reply yields null.
        /// </summary>
        public ObjectReference[] EndgetObjectReferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ObjectReference[])(results[0]));
        }
    }
}
#pragma warning restore 1591
