/*
 * Calls a remote SOAP folder service with RPC-style messages for copying, reading, listing,
 * moving, removing and storing folders. Each operation comes in three forms: a blocking call
 * through Invoke, a BeginX that starts the same request through BeginInvoke, and an EndX that
 * finishes it through EndInvoke and casts the result. Arguments go to the server as positional
 * parameters in0, in1 and in2 in array order. The results come back as an object array whose first
 * slot holds the return value. Every call goes to whatever Url is set when it runs.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. The binding attribute names
    /// the SOAP binding and the namespace that the method attributes below also use.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentFolderAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
    public class ContentFolderAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets a fixed default Url. Callers assign Url before invoking to reach the actual
        /// service, because every Invoke and BeginInvoke reads it at call time.
        /// </summary>
        public ContentFolderAPI() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// SoapRpcMethod sends the call as an RPC-style SOAP message named "copyFolder" in the
        /// service namespace. The operation returns nothing, so Invoke's result is discarded.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("copyFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        public void copyFolder(string in0, string in1, string in2) {
            this.Invoke("copyFolder", new object[] {
                        in0,
                        in1,
                        in2});
        }
        
        /// <summary>
        /// Starts copyFolder asynchronously. The callback runs when the response arrives, and
        /// asyncState is handed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegincopyFolder(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("copyFolder", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from the matching BegincopyFolder. It waits for
        /// completion and rethrows any failure from the call.
        /// </summary>
        public void EndcopyFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// SoapElement names the reply element "getFolderReturn" so the response can be matched to
        /// the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFolderReturn")]
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder getFolder(string in0, string in1) {
            object[] results = this.Invoke("getFolder", new object[] {
                        in0,
                        in1});
            // Invoke puts the return value at index 0, and it is cast to Folder here.
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        /// <summary>
        /// Sends the same two arguments as getFolder without blocking. Finish with EndgetFolder.
        /// </summary>
        public System.IAsyncResult BegingetFolder(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads index 0 of the finished call's results, just as the blocking getFolder does.
        /// </summary>
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder EndgetFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        /// <summary>
        /// Has the same shape as getFolder but calls the "getFolderByPath" operation, whose reply
        /// element is "getFolderByPathReturn".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getFolderByPath", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFolderByPathReturn")]
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder getFolderByPath(string in0, string in1) {
            object[] results = this.Invoke("getFolderByPath", new object[] {
                        in0,
                        in1});
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        public System.IAsyncResult BegingetFolderByPath(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFolderByPath", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegingetFolderByPath and casts the first result to Folder.
        /// </summary>
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder EndgetFolderByPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        /// <summary>
        /// The only read operation here that takes a single argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getRootFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getRootFolderReturn")]
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder getRootFolder(string in0) {
            object[] results = this.Invoke("getRootFolder", new object[] {
                        in0});
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        /// <summary>
        /// Starts getRootFolder with its one argument. Finish with EndgetRootFolder.
        /// </summary>
        public System.IAsyncResult BegingetRootFolder(string in0, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRootFolder", new object[] {
                        in0}, callback, asyncState);
        }
        
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder EndgetRootFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        /// <summary>
        /// Returns an array of folders. The reply is cast to Folder[] and not to a single Folder.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getSubFolders", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSubFoldersReturn")]
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder[] getSubFolders(string in0, string in1) {
            object[] results = this.Invoke("getSubFolders", new object[] {
                        in0,
                        in1});
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder[])(results[0]));
        }
        
        public System.IAsyncResult BegingetSubFolders(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubFolders", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegingetSubFolders and casts the first result to Folder[].
        /// </summary>
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder[] EndgetSubFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder[])(results[0]));
        }
        
        /// <summary>
        /// Sends three string arguments like copyFolder and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("moveFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        public void moveFolder(string in0, string in1, string in2) {
            this.Invoke("moveFolder", new object[] {
                        in0,
                        in1,
                        in2});
        }
        
        /// <summary>
        /// Asynchronous form of moveFolder. Pair it with EndmoveFolder.
        /// </summary>
        public System.IAsyncResult BeginmoveFolder(string in0, string in1, string in2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveFolder", new object[] {
                        in0,
                        in1,
                        in2}, callback, asyncState);
        }
        
        public void EndmoveFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends two arguments and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("removeFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        public void removeFolder(string in0, string in1) {
            this.Invoke("removeFolder", new object[] {
                        in0,
                        in1});
        }
        
        public System.IAsyncResult BeginremoveFolder(string in0, string in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginremoveFolder and surfaces any failure from the call.
        /// </summary>
        public void EndremoveFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The only operation here that sends a Folder object as an argument. It goes out as in1
        /// and the server's Folder comes back as "storeFolderReturn".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("storeFolder", RequestNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl", ResponseNamespace="http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("storeFolderReturn")]
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder storeFolder(string in0, com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder in1) {
            object[] results = this.Invoke("storeFolder", new object[] {
                        in0,
                        in1});
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of storeFolder. The Folder argument is serialized when the request is
        /// sent.
        /// </summary>
        public System.IAsyncResult BeginstoreFolder(string in0, com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder in1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("storeFolder", new object[] {
                        in0,
                        in1}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginstoreFolder and casts the first result to Folder.
        /// </summary>
        public com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder EndstoreFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.Folder)(results[0]));
        }
    }
}

#pragma warning restore 1591
