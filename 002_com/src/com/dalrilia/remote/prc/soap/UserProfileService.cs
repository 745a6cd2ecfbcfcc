/*
 * Defines a SOAP client proxy for the UserAPI web service, together with the GroupMembershipChange
 * type that it sends. UserAPIService inherits its HTTP transport, XML serialization and fault
 * handling from SoapHttpClientProtocol. Every operation has a blocking method that calls Invoke,
 * plus a Begin/End pair that calls BeginInvoke and EndInvoke. The attributes on each method set
 * the SOAPAction URI, the RPC request and response namespaces, and the name of the return element,
 * and the serializer reads these when it builds and parses messages. Url must point at the real
 * endpoint before any call; UserProcedures sets it right after constructing the proxy.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;

namespace com.dalrilia.remote.prc.soap {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(GroupMembershipChange))]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/UserAPI.wsdl")]
    public class UserAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UserAPIService() {
            // Requests go to whatever Url holds at call time, and UserProcedures overwrites this
            // value straight after construction, so the real endpoint comes from that class's
            // constructor argument.
            this.Url = "http://tempuri.org";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.createGroup", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("createGroupReturn")]
        public int createGroup(string sLoginToken, string sName, string sDescription, int nAdminFolderID, int[] anUserMemberIDs, int[] anGroupMemberIDs) {
            // Invoke finds this method's SOAP metadata by the name passed here, so the string must
            // match the C# method name exactly. The object array must list the arguments in
            // parameter order, because they are matched to the message parts by position.
            object[] results = this.Invoke("createGroup", new object[] {
                        sLoginToken,
                        sName,
                        sDescription,
                        nAdminFolderID,
                        anUserMemberIDs,
                        anGroupMemberIDs});
            // Invoke returns an object array whose first element holds the value of the
            // createGroupReturn element; the cast unboxes it to int, which throws if that element
            // came back null.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateGroup(string sLoginToken, string sName, string sDescription, int nAdminFolderID, int[] anUserMemberIDs, int[] anGroupMemberIDs, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the call completes,
            // and asyncState is handed back through the returned IAsyncResult.
            return this.BeginInvoke("createGroup", new object[] {
                        sLoginToken,
                        sName,
                        sDescription,
                        nAdminFolderID,
                        anUserMemberIDs,
                        anGroupMemberIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndcreateGroup(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BegincreateGroup. It blocks until the response
            // has arrived, and a SOAP fault for the request is thrown here rather than from the
            // Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.deleteGroups", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        public void deleteGroups(string sLoginToken, int[] anGroupIDs) {
            // No return value is read. A fault reported by the server still surfaces as a
            // SoapException thrown from Invoke.
            this.Invoke("deleteGroups", new object[] {
                        sLoginToken,
                        anGroupIDs});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteGroups(string sLoginToken, int[] anGroupIDs, System.AsyncCallback callback, object asyncState) {
            // The Begin methods only start the request; success or failure is known only when the
            // matching End call is made.
            return this.BeginInvoke("deleteGroups", new object[] {
                        sLoginToken,
                        anGroupIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddeleteGroups(System.IAsyncResult asyncResult) {
            // Called only to wait for completion and to surface any fault, because the operation
            // returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.modifyGroupMembership", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        public void modifyGroupMembership(string sLoginToken, int nGroupID, GroupMembershipChange[] aChangeSchedule) {
            // The change array is written with SOAP encoding using the SoapTypeAttribute name and
            // namespace on GroupMembershipChange, and the SoapIncludeAttribute on the class
            // registers that type with the serializer. The public classID, objectID and remove
            // fields become child elements of each change.
            this.Invoke("modifyGroupMembership", new object[] {
                        sLoginToken,
                        nGroupID,
                        aChangeSchedule});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmodifyGroupMembership(string sLoginToken, int nGroupID, GroupMembershipChange[] aChangeSchedule, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyGroupMembership", new object[] {
                        sLoginToken,
                        nGroupID,
                        aChangeSchedule}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndmodifyGroupMembership(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            // The operation has no parameters, so an empty argument array is sent.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // The cast to string passes a null straight through, unlike the unboxing casts in the
            // int and bool operations, which throw on null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
            // Forwards callback and asyncState untouched, and sends the same empty argument array
            // as the blocking form.
            return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.checkCurrentUserActivityRight", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkCurrentUserActivityRightReturn")]
        public bool checkCurrentUserActivityRight(string sLoginToken, string sActivityRightURI) {
            // In RPC style the parameter names become the accessor element names in the request,
            // so renaming sActivityRightURI or sLoginToken changes the message on the wire.
            object[] results = this.Invoke("checkCurrentUserActivityRight", new object[] {
                        sLoginToken,
                        sActivityRightURI});
            // Unboxing to bool needs results[0] to be a boxed bool; a null there raises
            // NullReferenceException and a value of another type raises InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincheckCurrentUserActivityRight(string sLoginToken, string sActivityRightURI, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkCurrentUserActivityRight", new object[] {
                        sLoginToken,
                        sActivityRightURI}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndcheckCurrentUserActivityRight(System.IAsyncResult asyncResult) {
            // Returns the same bool the blocking form would. Calling it before the request
            // completes blocks the caller until it does.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getCurrentUserActivityRights", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCurrentUserActivityRightsReturn")]
        public string[] getCurrentUserActivityRights(string sLoginToken) {
            object[] results = this.Invoke("getCurrentUserActivityRights", new object[] {
                        sLoginToken});
            // The array produced by the deserializer is returned as is; an empty array and a null
            // are passed on as distinct results.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCurrentUserActivityRights(string sLoginToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCurrentUserActivityRights", new object[] {
                        sLoginToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndgetCurrentUserActivityRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getMemberUserIds", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberUserIdsReturn")]
        public int[] getMemberUserIds(string sLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers) {
            // The two booleans are separate message parts matched by position, so swapping them in
            // this array would swap what the server receives for each flag.
            object[] results = this.Invoke("getMemberUserIds", new object[] {
                        sLoginToken,
                        nGroupID,
                        bIncludeDynamicMembers,
                        bIncludeStaticMembers});
            // The cast does not copy the array, so callers receive the deserialized instance
            // directly.
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMemberUserIds(string sLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberUserIds", new object[] {
                        sLoginToken,
                        nGroupID,
                        bIncludeDynamicMembers,
                        bIncludeStaticMembers}, callback, asyncState);
        }
        
        /// <remarks/>
        public int[] EndgetMemberUserIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getMemberGroupIds", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberGroupIdsReturn")]
        public int[] getMemberGroupIds(string sLoginToken, int nGroupID) {
            // Takes no dynamic or static flags, unlike getMemberUserIds, so the request carries
            // only two parts.
            object[] results = this.Invoke("getMemberGroupIds", new object[] {
                        sLoginToken,
                        nGroupID});
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMemberGroupIds(string sLoginToken, int nGroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberGroupIds", new object[] {
                        sLoginToken,
                        nGroupID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int[] EndgetMemberGroupIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getMemberUserCount", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberUserCountReturn")]
        public int getMemberUserCount(string sLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers) {
            // Sends the same four parts in the same order as getMemberUserIds; only the return
            // element and its int type differ.
            object[] results = this.Invoke("getMemberUserCount", new object[] {
                        sLoginToken,
                        nGroupID,
                        bIncludeDynamicMembers,
                        bIncludeStaticMembers});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMemberUserCount(string sLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberUserCount", new object[] {
                        sLoginToken,
                        nGroupID,
                        bIncludeDynamicMembers,
                        bIncludeStaticMembers}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetMemberUserCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getMemberGroupCount", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberGroupCountReturn")]
        public int getMemberGroupCount(string sLoginToken, int nGroupID) {
            object[] results = this.Invoke("getMemberGroupCount", new object[] {
                        sLoginToken,
                        nGroupID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMemberGroupCount(string sLoginToken, int nGroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberGroupCount", new object[] {
                        sLoginToken,
                        nGroupID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetMemberGroupCount(System.IAsyncResult asyncResult) {
            // Like every End method that returns a value here, it reads that value from the first
            // slot of the array EndInvoke returns.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getMemberUsers", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberUsersReturn")]
        public QueryResult getMemberUsers(string sLoginToken, int nGroupID, int startIndex, int endIndex, bool bIncludeDynamicMembers, bool bIncludeStaticMembers) {
            // startIndex and endIndex are sent as plain ints, with no check here that startIndex
            // is not past endIndex or that either one is non-negative.
            object[] results = this.Invoke("getMemberUsers", new object[] {
                        sLoginToken,
                        nGroupID,
                        startIndex,
                        endIndex,
                        bIncludeDynamicMembers,
                        bIncludeStaticMembers});
            // The cast succeeds only if the deserializer produced a QueryResult or null for
            // getMemberUsersReturn; any other type raises InvalidCastException.
            return ((QueryResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMemberUsers(string sLoginToken, int nGroupID, int startIndex, int endIndex, bool bIncludeDynamicMembers, bool bIncludeStaticMembers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberUsers", new object[] {
                        sLoginToken,
                        nGroupID,
                        startIndex,
                        endIndex,
                        bIncludeDynamicMembers,
                        bIncludeStaticMembers}, callback, asyncState);
        }
        
        /// <remarks/>
        public QueryResult EndgetMemberUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:UserAPI.getMemberGroups", RequestNamespace="urn:dalrilia-com:UserAPI", ResponseNamespace="urn:dalrilia-com:UserAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getMemberGroupsReturn")]
        public QueryResult getMemberGroups(string sLoginToken, int nGroupID, int startIndex, int endIndex) {
            // Sends only the login token, the group and the index pair, because this operation has
            // no member-kind flags.
            object[] results = this.Invoke("getMemberGroups", new object[] {
                        sLoginToken,
                        nGroupID,
                        startIndex,
                        endIndex});
            return ((QueryResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMemberGroups(string sLoginToken, int nGroupID, int startIndex, int endIndex, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMemberGroups", new object[] {
                        sLoginToken,
                        nGroupID,
                        startIndex,
                        endIndex}, callback, asyncState);
        }
        
        /// <remarks/>
        public QueryResult EndgetMemberGroups(System.IAsyncResult asyncResult) {
            // Must be passed the IAsyncResult from BegingetMemberGroups; given the result of an
            // operation with another return type, the cast to QueryResult fails.
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryResult)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("GroupMembershipChange", "http://www.dalrilia.com/xmlschemas/api/")]
    public class GroupMembershipChange {
        
        /// <remarks/>
        public int classID;
        
        /// <remarks/>
        public int objectID;
        
        /// <remarks/>
        public int remove;
    }
}
