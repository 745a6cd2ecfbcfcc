/*
 * A SOAP client proxy for the CollaborationSecurityAPI web service, built on
 * SoapHttpClientProtocol. Each remote operation gets three members: a blocking call and a
 * Begin/End pair for asynchronous use. Every member packs its arguments into an object array in
 * parameter order and hands it to the base class, which serializes an RPC-style request, posts it
 * to Url and deserializes the reply. The result comes back as the first element of an object array
 * and is cast to the declared return type. An instance holds no state of its own beyond what the
 * base class keeps (Url, credentials, timeout).
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationSecurity {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them, and
    /// DesignerCategory("code") keeps the designer from opening this class as a component surface.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollaborationSecurityAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
    public class CollaborationSecurityAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CollaborationSecurityAPI() {
            // Every request goes to this address, so assign Url to the service endpoint before
            // calling any operation.
            this.Url = "http://tempuri.org";
		}
        
        /// <summary>
        /// The RPC attribute fixes the operation name and the request and response wrapper
        /// namespaces, and the return attribute names the response element that is read back as the
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getMembers", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMembersReturn")]
        public int[] getMembers(string in0, Role in1, int in2) {
            // Invoke finds this method's SOAP metadata by the string name, so the string must
            // match the C# method name exactly, and the array order must match the parameter
            // order.
            object[] results = this.Invoke("getMembers", new object[] {
                        in0,
                        in1,
                        in2});
            // results[0] is the deserialized getMembersReturn element, and the cast throws
            // InvalidCastException if the reply carries a different type.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// The call returns at once, and callback runs when the reply arrives. asyncState comes
        /// back as IAsyncResult.AsyncState. The same operation name reuses getMembers' attributes,
        /// so the request is serialized the same way as in the blocking call.
        /// </summary>
        public System.IAsyncResult BegingetMembers(string in0, Role in1, int in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMembers", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public int[] EndgetMembers(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply arrives and rethrows any SOAP fault or transport
            // error from the call; pass it the IAsyncResult returned by BegingetMembers.
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getRole", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getRoleReturn")]
        public Role getRole(string in0, int in1, int in2) {
            // This uses the same three-argument pattern as getMembers, except that in1 and in2 are
            // both ints and the reply is read as a Role.
            object[] results = this.Invoke("getRole", new object[] {
                        in0,
                        in1,
                        in2});
            return ((Role)(results[0]));
        }
        
        public System.IAsyncResult BegingetRole(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // The operation name must stay "getRole" so the base class uses the serialization
            // settings on the getRole method.
            return this.BeginInvoke("getRole", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public Role EndgetRole(System.IAsyncResult asyncResult) {
            // Pass only an IAsyncResult obtained from BegingetRole, because the reply is read with
            // getRole's return mapping.
            object[] results = this.EndInvoke(asyncResult);
            return ((Role)(results[0]));
        }
        
        /// <summary>
        /// The isDiscussionAction, isDocumentAction, isDocumentFolderAction, isProjectAction and
        /// isTaskListAction checks share this shape: a string and two ints in, a bool out. They
        /// differ only in operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("isDiscussionActionAllowed", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("isDiscussionActionAllowedReturn")]
        public bool isDiscussionActionAllowed(string in0, int in1, int in2) {
            object[] results = this.Invoke("isDiscussionActionAllowed", new object[] {
                        in0,
                        in1,
                        in2});
            // Unboxing to bool throws NullReferenceException if results[0] is null, and
            // InvalidCastException if it holds another type.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisDiscussionActionAllowed(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // As with the other Begin methods, the argument array order must match the blocking
            // method's parameters.
            return this.BeginInvoke("isDiscussionActionAllowed", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public bool EndisDiscussionActionAllowed(System.IAsyncResult asyncResult) {
            // Any SOAP fault from isDiscussionActionAllowed surfaces here, not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("isDocumentActionAllowed", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("isDocumentActionAllowedReturn")]
        public bool isDocumentActionAllowed(string in0, int in1, int in2) {
            // The argument layout matches isDiscussionActionAllowed; only the operation name sent
            // differs.
            object[] results = this.Invoke("isDocumentActionAllowed", new object[] {
                        in0,
                        in1,
                        in2});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisDocumentActionAllowed(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // The operation name ties this call to isDocumentActionAllowed's metadata for
            // serialization.
            return this.BeginInvoke("isDocumentActionAllowed", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public bool EndisDocumentActionAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("isDocumentFolderActionAllowed", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("isDocumentFolderActionAllowedReturn")]
        public bool isDocumentFolderActionAllowed(string in0, int in1, int in2) {
            // The arguments are packed in the same order as the other permission checks.
            object[] results = this.Invoke("isDocumentFolderActionAllowed", new object[] {
                        in0,
                        in1,
                        in2});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisDocumentFolderActionAllowed(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndisDocumentFolderActionAllowed to get the bool.
            return this.BeginInvoke("isDocumentFolderActionAllowed", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public bool EndisDocumentFolderActionAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("isProjectActionAllowed", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("isProjectActionAllowedReturn")]
        public bool isProjectActionAllowed(string in0, int in1, int in2) {
            // The result is unboxed from results[0] exactly as in the other permission checks.
            object[] results = this.Invoke("isProjectActionAllowed", new object[] {
                        in0,
                        in1,
                        in2});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisProjectActionAllowed(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // A callback can call EndisProjectActionAllowed on the IAsyncResult it receives.
            return this.BeginInvoke("isProjectActionAllowed", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public bool EndisProjectActionAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("isTaskListActionAllowed", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("isTaskListActionAllowedReturn")]
        public bool isTaskListActionAllowed(string in0, int in1, int in2) {
            // The name sent must match isTaskListActionAllowed for the lookup to succeed.
            object[] results = this.Invoke("isTaskListActionAllowed", new object[] {
                        in0,
                        in1,
                        in2});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginisTaskListActionAllowed(string in0, int in1, int in2, System.AsyncCallback callback, object asyncState) {
            // A mismatched End method would read the reply with the wrong return mapping.
            return this.BeginInvoke("isTaskListActionAllowed", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public bool EndisTaskListActionAllowed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This is the only operation with two parameters: a string and a Role. The reply also
        /// carries a Role.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeRole", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/CollaborationSecurityAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeRoleReturn")]
        public Role storeRole(string in0, Role in1) {
            // The array has two elements, matching the two parameters; a third element would not
            // fit the method's signature.
            object[] results = this.Invoke("storeRole", new object[] {
                        in0,
                        in1});
            // The returned Role is a new object deserialized from the reply, not the in1 instance
            // passed in.
            return ((Role)(results[0]));
        }
        
        public System.IAsyncResult BeginstoreRole(string in0, Role in1, System.AsyncCallback callback, object asyncState) {
            // The arguments are packed in the same order as the blocking storeRole.
            return this.BeginInvoke("storeRole", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        public Role EndstoreRole(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the storeRole reply, and results[0] holds the deserialized
            // storeRoleReturn element.
            object[] results = this.EndInvoke(asyncResult);
            return ((Role)(results[0]));
        }
    }
}
