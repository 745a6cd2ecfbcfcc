/*
 * Exposes a remote SOAP directory service as a .NET client proxy: each operation is a public
 * method that packs its arguments into an object array and hands it, with the operation name, to
 * the inherited Invoke. Invoke serializes an RPC-encoded request, posts it to Url and returns the
 * decoded response values, whose first element is the result. Every operation also has a Begin/End
 * pair that runs the same call asynchronously through BeginInvoke and EndInvoke, reusing the
 * synchronous method's attributes for the wire format. Every operation except getVersionInfo takes
 * a login token string first and passes it through unchanged. The only shared state is what the
 * base protocol class keeps, such as Url, which every call on one instance uses.
 */
namespace com.dalrilia.remote.prc.soap {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The binding attribute names the WSDL binding and namespace this proxy speaks. SoapInclude
    /// registers the four listed types with the encoded serializer in advance, so they can be
    /// written and read inside requests and responses. DebuggerStepThrough makes the debugger step
    /// over these members, and the designer category keeps the class in code view.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DirectoryAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/DirectoryAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AccessListEntryChange))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AccessListEntry))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PropertyValue))]
    public class DirectoryAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Builds a proxy with no call in flight, and all per-instance settings come from the base
        /// class defaults apart from Url.
        /// </summary>
        public DirectoryAPIService() {
            // Invoke and BeginInvoke post to whatever Url holds at the time of the call, so
            // reassigning it afterwards redirects every later request from this instance.
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// The first argument is the SOAP action sent with the request, and the two namespaces
        /// qualify the request and response wrapper elements. The return attribute names the
        /// element the response value is read from, so it has to match what the service sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.queryACL", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryACLReturn")]
        public AccessListEntry[] queryACL(string sLoginToken, int nClassID, int nObjectID) {
            // Invoke finds this method by the string name and reads its attributes and parameter
            // list to build the message, so the string must equal the method name exactly. The
            // array entries must follow the parameter order, and a SOAP fault from the server
            // surfaces here as an exception.
            object[] results = this.Invoke("queryACL", new object[] {
                        sLoginToken,
                        nClassID,
                        nObjectID});
            // The response array holds the return value first, so element zero is unboxed to the
            // declared array type. A response of another type fails this cast with
            // InvalidCastException.
            return ((AccessListEntry[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same queryACL exchange without blocking and returns at once. The callback
        /// runs when the response arrives, with asyncState handed back through the IAsyncResult.
        /// The name string makes BeginInvoke use the synchronous method's attributes.
        /// </summary>
        public System.IAsyncResult BeginqueryACL(string sLoginToken, int nClassID, int nObjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryACL", new object[] {
                        sLoginToken,
                        nClassID,
                        nObjectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginqueryACL completes, then returns its value the
        /// same way the synchronous form does. Transport errors and SOAP faults are rethrown here
        /// rather than in Begin.
        /// </summary>
        public AccessListEntry[] EndqueryACL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AccessListEntry[])(results[0]));
        }
        
        /// <summary>
        /// This operation has no return attribute and a void result, so nothing from the response
        /// body is read back. It takes the change list as an array of AccessListEntryChange,
        /// serialized with the type registered on the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.updateACL", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void updateACL(string sLoginToken, int nClassID, int nObjectID, AccessListEntryChange[] aChangeSchedule) {
            // The returned array is discarded, and a failure still surfaces as an exception from
            // Invoke.
            this.Invoke("updateACL", new object[] {
                        sLoginToken,
                        nClassID,
                        nObjectID,
                        aChangeSchedule});
        }
        
        /// <summary>
        /// Same four arguments in the same order as updateACL, followed by the callback and the
        /// state object.
        /// </summary>
        public System.IAsyncResult BeginupdateACL(string sLoginToken, int nClassID, int nObjectID, AccessListEntryChange[] aChangeSchedule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateACL", new object[] {
                        sLoginToken,
                        nClassID,
                        nObjectID,
                        aChangeSchedule}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed for a void operation, because it is where a fault or transport
        /// error from the update is raised.
        /// </summary>
        public void EndupdateACL(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Returns the property values for one card as an array read from the
        /// queryDocumentPropertiesReturn element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.queryDocumentProperties", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDocumentPropertiesReturn")]
        public PropertyValue[] queryDocumentProperties(string sLoginToken, int nCardID) {
            // Two arguments, the token then the card ID, in the order the synchronous signature
            // declares them.
            object[] results = this.Invoke("queryDocumentProperties", new object[] {
                        sLoginToken,
                        nCardID});
            // Element zero is cast to PropertyValue[], and a null in the response passes through
            // as a null array.
            return ((PropertyValue[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of queryDocumentProperties, and its result is collected with
        /// EndqueryDocumentProperties.
        /// </summary>
        public System.IAsyncResult BeginqueryDocumentProperties(string sLoginToken, int nCardID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDocumentProperties", new object[] {
                        sLoginToken,
                        nCardID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and casts the single result exactly as the synchronous form does.
        /// </summary>
        public PropertyValue[] EndqueryDocumentProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PropertyValue[])(results[0]));
        }
        
        /// <summary>
        /// Takes several card IDs at once as an int array, which is written as an encoded array in
        /// one request. The array is passed as given, so its length decides how many IDs are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.deleteDocuments", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void deleteDocuments(string sLoginToken, int[] nCardID) {
            // One round trip covers the whole array, and the void result means only an exception
            // reports a problem.
            this.Invoke("deleteDocuments", new object[] {
                        sLoginToken,
                        nCardID});
        }
        
        /// <summary>
        /// Asynchronous form of the batch delete, with the same two arguments.
        /// </summary>
        public System.IAsyncResult BegindeleteDocuments(string sLoginToken, int[] nCardID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteDocuments", new object[] {
                        sLoginToken,
                        nCardID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and rethrows any fault it produced.
        /// </summary>
        public void EnddeleteDocuments(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends a new set of property values for one card, and nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.updateDocument", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void updateDocument(string sLoginToken, int nCardID, PropertyValue[] aPropertyValues) {
            // The PropertyValue array is serialized element by element with the type registered on
            // the class.
            this.Invoke("updateDocument", new object[] {
                        sLoginToken,
                        nCardID,
                        aPropertyValues});
        }
        
        /// <summary>
        /// Starts updateDocument asynchronously with identical arguments.
        /// </summary>
        public System.IAsyncResult BeginupdateDocument(string sLoginToken, int nCardID, PropertyValue[] aPropertyValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateDocument", new object[] {
                        sLoginToken,
                        nCardID,
                        aPropertyValues}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the update, and this is the only place the asynchronous path reports failure.
        /// </summary>
        public void EndupdateDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same message as updateDocument plus a trailing boolean, so it is a separate operation
        /// with its own action and wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.updateDocumentRefresh", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void updateDocumentRefresh(string sLoginToken, int nCardID, PropertyValue[] aPropertyValues, bool fullContentReindex) {
            // fullContentReindex goes last, matching its position in the signature, and it is
            // boxed into the array like the other value types.
            this.Invoke("updateDocumentRefresh", new object[] {
                        sLoginToken,
                        nCardID,
                        aPropertyValues,
                        fullContentReindex});
        }
        
        /// <summary>
        /// Asynchronous counterpart taking the same four arguments before the callback and state.
        /// </summary>
        public System.IAsyncResult BeginupdateDocumentRefresh(string sLoginToken, int nCardID, PropertyValue[] aPropertyValues, bool fullContentReindex, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateDocumentRefresh", new object[] {
                        sLoginToken,
                        nCardID,
                        aPropertyValues,
                        fullContentReindex}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the refresh call to finish and surfaces any fault.
        /// </summary>
        public void EndupdateDocumentRefresh(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes seven positional arguments, five of them int. Swapping, for example, nSkipRows and
        /// nMaxRows still compiles and sends the values in the wrong slots, so callers must keep
        /// this order. All values go to the server unchanged and are interpreted only there.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.queryForDocuments", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryForDocumentsReturn")]
        public QueryResult queryForDocuments(string sLoginToken, int nFolderID, int nShowUnapproved, int nOrderBy, int nSkipRows, int nMaxRows, QueryFilter[] aQueryFilters) {
            // Each int is boxed into the array in signature order, and the filter array goes last.
            object[] results = this.Invoke("queryForDocuments", new object[] {
                        sLoginToken,
                        nFolderID,
                        nShowUnapproved,
                        nOrderBy,
                        nSkipRows,
                        nMaxRows,
                        aQueryFilters});
            // The result is a single QueryResult object rather than an array, taken from element
            // zero.
            return ((QueryResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same seven arguments, and the matching End method returns
        /// the QueryResult.
        /// </summary>
        public System.IAsyncResult BeginqueryForDocuments(string sLoginToken, int nFolderID, int nShowUnapproved, int nOrderBy, int nSkipRows, int nMaxRows, QueryFilter[] aQueryFilters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryForDocuments", new object[] {
                        sLoginToken,
                        nFolderID,
                        nShowUnapproved,
                        nOrderBy,
                        nSkipRows,
                        nMaxRows,
                        aQueryFilters}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks for the query response and casts it the same way as the synchronous call.
        /// </summary>
        public QueryResult EndqueryForDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryResult)(results[0]));
        }
        
        /// <summary>
        /// Adds one card to several folders in one request, and the folder IDs go as an int array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.addCardToFolders", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void addCardToFolders(string sLoginToken, int nCardID, int[] aFolderIDs) {
            // The order is token, card, then folders, and the void result is ignored.
            this.Invoke("addCardToFolders", new object[] {
                        sLoginToken,
                        nCardID,
                        aFolderIDs});
        }
        
        /// <summary>
        /// Asynchronous form of addCardToFolders.
        /// </summary>
        public System.IAsyncResult BeginaddCardToFolders(string sLoginToken, int nCardID, int[] aFolderIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addCardToFolders", new object[] {
                        sLoginToken,
                        nCardID,
                        aFolderIDs}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the folder assignment and rethrows any error from it.
        /// </summary>
        public void EndaddCardToFolders(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Returns a QueryResult, the same type as queryForDocuments, but it takes only a token and
        /// a card ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.queryDocumentPaths", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryDocumentPathsReturn")]
        public QueryResult queryDocumentPaths(string sLoginToken, int nCardID) {
            // Two arguments, and the response's first value is the result.
            object[] results = this.Invoke("queryDocumentPaths", new object[] {
                        sLoginToken,
                        nCardID});
            // Cast to QueryResult, and a mismatched response type fails with InvalidCastException.
            return ((QueryResult)(results[0]));
        }
        
        /// <summary>
        /// Starts queryDocumentPaths without waiting.
        /// </summary>
        public System.IAsyncResult BeginqueryDocumentPaths(string sLoginToken, int nCardID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDocumentPaths", new object[] {
                        sLoginToken,
                        nCardID}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the QueryResult once the asynchronous call completes.
        /// </summary>
        public QueryResult EndqueryDocumentPaths(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryResult)(results[0]));
        }
        
        /// <summary>
        /// Nine arguments: two DateTime values followed by five int settings whose meanings are
        /// defined by the server. Because the ints are adjacent and same-typed, a transposed pair
        /// compiles silently, so keep the declared order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.setLinkRefreshInfo", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void setLinkRefreshInfo(string sLoginToken, int nLinkID, System.DateTime dExpires, System.DateTime dNextRefresh, int nRefreshType, int nRefreshRate, int nMissingDelayType, int nMissingDelay, int nCheckLinkOnly) {
            // The DateTime values are boxed and written as encoded date-time values, and the
            // remaining ints follow in signature order.
            this.Invoke("setLinkRefreshInfo", new object[] {
                        sLoginToken,
                        nLinkID,
                        dExpires,
                        dNextRefresh,
                        nRefreshType,
                        nRefreshRate,
                        nMissingDelayType,
                        nMissingDelay,
                        nCheckLinkOnly});
        }
        
        /// <summary>
        /// Asynchronous version carrying the same nine values before the callback and state.
        /// </summary>
        public System.IAsyncResult BeginsetLinkRefreshInfo(string sLoginToken, int nLinkID, System.DateTime dExpires, System.DateTime dNextRefresh, int nRefreshType, int nRefreshRate, int nMissingDelayType, int nMissingDelay, int nCheckLinkOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setLinkRefreshInfo", new object[] {
                        sLoginToken,
                        nLinkID,
                        dExpires,
                        dNextRefresh,
                        nRefreshType,
                        nRefreshRate,
                        nMissingDelayType,
                        nMissingDelay,
                        nCheckLinkOnly}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call, and faults from the server appear here.
        /// </summary>
        public void EndsetLinkRefreshInfo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Returns an int read from submitRemoteDocumentReturn. The nine arguments mix two int IDs
        /// and six strings, all passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.submitRemoteDocument", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitRemoteDocumentReturn")]
        public int submitRemoteDocument(string sLoginToken, int nDataSourceID, int nParentFolderID, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage) {
            // The string arguments are boxed as references, and a null entry is sent as a null
            // value.
            object[] results = this.Invoke("submitRemoteDocument", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nParentFolderID,
                        sLocation,
                        sTypeID,
                        sTypeNameSpace,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage});
            // Element zero is a boxed int, so this cast unboxes it. If the service sent 42,
            // results would be {42} and the call returns 42.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of submitRemoteDocument with the same nine arguments.
        /// </summary>
        public System.IAsyncResult BeginsubmitRemoteDocument(string sLoginToken, int nDataSourceID, int nParentFolderID, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("submitRemoteDocument", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nParentFolderID,
                        sLocation,
                        sTypeID,
                        sTypeNameSpace,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int result once the call completes, as in the synchronous form.
        /// </summary>
        public int EndsubmitRemoteDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Like submitRemoteDocument but with one link string in place of the location and the two
        /// type strings, giving seven arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.submitWebLink", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitWebLinkReturn")]
        public int submitWebLink(string sLoginToken, int nDataSourceID, int nParentFolderID, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage) {
            // The order is token, data source, parent folder, link, the two override strings, then
            // language.
            object[] results = this.Invoke("submitWebLink", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nParentFolderID,
                        sLink,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage});
            // Returns the server's int by unboxing element zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of submitWebLink.
        /// </summary>
        public System.IAsyncResult BeginsubmitWebLink(string sLoginToken, int nDataSourceID, int nParentFolderID, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("submitWebLink", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nParentFolderID,
                        sLink,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and unboxes the int result.
        /// </summary>
        public int EndsubmitWebLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Differs from submitRemoteDocument by taking an int array of folders instead of one
        /// parent folder, plus a final bMergeACLs flag. Being a distinct method name, it maps to
        /// its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.submitRemoteDocumentMerge", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitRemoteDocumentMergeReturn")]
        public int submitRemoteDocumentMerge(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs) {
            // Ten values, with the folder array third and the boolean last, matching the
            // signature.
            object[] results = this.Invoke("submitRemoteDocumentMerge", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nFolderIDs,
                        sLocation,
                        sTypeID,
                        sTypeNameSpace,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage,
                        bMergeACLs});
            // Unboxes the returned int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same ten arguments before the callback and state.
        /// </summary>
        public System.IAsyncResult BeginsubmitRemoteDocumentMerge(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLocation, string sTypeID, string sTypeNameSpace, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("submitRemoteDocumentMerge", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nFolderIDs,
                        sLocation,
                        sTypeID,
                        sTypeNameSpace,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage,
                        bMergeACLs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the merge submit and returns its int.
        /// </summary>
        public int EndsubmitRemoteDocumentMerge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The web-link counterpart of the merge submit: a folder array, one link string and the
        /// trailing flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.submitWebLinkMerge", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("submitWebLinkMergeReturn")]
        public int submitWebLinkMerge(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs) {
            // Eight values, in the declared order.
            object[] results = this.Invoke("submitWebLinkMerge", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nFolderIDs,
                        sLink,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage,
                        bMergeACLs});
            // Element zero holds the boxed int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of submitWebLinkMerge.
        /// </summary>
        public System.IAsyncResult BeginsubmitWebLinkMerge(string sLoginToken, int nDataSourceID, int[] nFolderIDs, string sLink, string sOverrideName, string sOverrideDesc, string sLanguage, bool bMergeACLs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("submitWebLinkMerge", new object[] {
                        sLoginToken,
                        nDataSourceID,
                        nFolderIDs,
                        sLink,
                        sOverrideName,
                        sOverrideDesc,
                        sLanguage,
                        bMergeACLs}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int once the asynchronous merge completes.
        /// </summary>
        public int EndsubmitWebLinkMerge(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The only operation here without a login token, so it can be called on a fresh proxy with
        /// just Url set.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            // An empty argument array matches the method's empty parameter list, and the request
            // carries only the wrapper element.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // The string result is cast from element zero, and a null response value stays null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form, which still passes an empty argument array.
        /// </summary>
        public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string once the call completes.
        /// </summary>
        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Five arguments ending with a boolean, and the two int values are positional, so their
        /// order matters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.setRefreshRate", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void setRefreshRate(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits, bool doNotRefreshProperties) {
            // Values go in signature order, and nothing is read back.
            this.Invoke("setRefreshRate", new object[] {
                        sLoginToken,
                        nCardID,
                        refreshInterval,
                        refreshIntervalUnits,
                        doNotRefreshProperties});
        }
        
        /// <summary>
        /// Asynchronous version of setRefreshRate.
        /// </summary>
        public System.IAsyncResult BeginsetRefreshRate(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits, bool doNotRefreshProperties, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setRefreshRate", new object[] {
                        sLoginToken,
                        nCardID,
                        refreshInterval,
                        refreshIntervalUnits,
                        doNotRefreshProperties}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and rethrows any fault.
        /// </summary>
        public void EndsetRefreshRate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes the same two int parameter names as setRefreshRate but has no boolean, and goes to
        /// a different SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.setBrokenLinkDeletionTime", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void setBrokenLinkDeletionTime(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits) {
            // Four values in signature order, and the void result is ignored.
            this.Invoke("setBrokenLinkDeletionTime", new object[] {
                        sLoginToken,
                        nCardID,
                        refreshInterval,
                        refreshIntervalUnits});
        }
        
        /// <summary>
        /// Asynchronous form of setBrokenLinkDeletionTime.
        /// </summary>
        public System.IAsyncResult BeginsetBrokenLinkDeletionTime(string sLoginToken, int nCardID, int refreshInterval, int refreshIntervalUnits, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setBrokenLinkDeletionTime", new object[] {
                        sLoginToken,
                        nCardID,
                        refreshInterval,
                        refreshIntervalUnits}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, and failures surface here.
        /// </summary>
        public void EndsetBrokenLinkDeletionTime(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// expires is typed object, so the encoded serializer writes it with a runtime type tag
        /// taken from whatever is passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryAPI.setExpirationDate", RequestNamespace="urn:dalrilia-com:DirectoryAPI", ResponseNamespace="urn:dalrilia-com:DirectoryAPI")]
        public void setExpirationDate(string sLoginToken, int nCardID, object expires) {
            // The value is placed in the array unchanged, and its runtime type decides how it is
            // serialized.
            this.Invoke("setExpirationDate", new object[] {
                        sLoginToken,
                        nCardID,
                        expires});
        }
        
        /// <summary>
        /// Takes a DateTime, which is boxed into the same slot. Because BeginInvoke uses the
        /// synchronous method's parameter list, the DateTime is still serialized as an object-typed
        /// parameter.
        /// </summary>
        public System.IAsyncResult BeginsetExpirationDate(string sLoginToken, int nCardID, System.DateTime expires, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setExpirationDate", new object[] {
                        sLoginToken,
                        nCardID,
                        expires}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the expiration update and rethrows any error from it.
        /// </summary>
        public void EndsetExpirationDate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
