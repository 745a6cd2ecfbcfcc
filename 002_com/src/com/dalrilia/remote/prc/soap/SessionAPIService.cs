/*
 * Client proxy for a remote SOAP session service using RPC-style messages. Each operation has a
 * blocking method that passes its name and ordered arguments to Invoke and casts the first result
 * element. A Begin/End pair over BeginInvoke and EndInvoke returns the same value once the request
 * completes. The constructor points the proxy at a placeholder address, and SessionProcedures
 * assigns the real url before any call. The login operations return a string, and
 * getCurrentUserGroupMembership takes a token string and returns an integer array.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.soap {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// Ties the proxy to the session WSDL binding; the debugger steps over these members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SessionAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/SessionAPI.wsdl")]
    public class SessionAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Placeholder address; a call sent before Url is reassigned goes here.
        /// </summary>
        public SessionAPIService() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// The name given to Invoke must match this method's name, because Invoke looks up the
        /// method's SOAP attributes by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:SessionAPI.getCurrentUserGroupMembership", RequestNamespace="urn:dalrilia-com:SessionAPI", ResponseNamespace="urn:dalrilia-com:SessionAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCurrentUserGroupMembershipReturn")]
        public int[] getCurrentUserGroupMembership(string sLoginToken) {
            object[] results = this.Invoke("getCurrentUserGroupMembership", new object[] {
                        sLoginToken});
            // Returns the integer array as received, with no conversion.
            return ((int[])(results[0]));
        }
        
        public System.IAsyncResult BegingetCurrentUserGroupMembership(string sLoginToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCurrentUserGroupMembership", new object[] {
                        sLoginToken}, callback, asyncState);
        }
        
        public int[] EndgetCurrentUserGroupMembership(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// The username and password are sent as the two arguments of the login operation in the
        /// SOAP body.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:SessionAPI.login", RequestNamespace="urn:dalrilia-com:SessionAPI", ResponseNamespace="urn:dalrilia-com:SessionAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string login(string sUsername, string sPassword) {
            object[] results = this.Invoke("login", new object[] {
                        sUsername,
                        sPassword});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking login; the IAsyncResult must be passed to Endlogin to get the returned
        /// string.
        /// </summary>
        public System.IAsyncResult Beginlogin(string sUsername, string sPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("login", new object[] {
                        sUsername,
                        sPassword}, callback, asyncState);
        }
        
        public string Endlogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The response element is named loginReturn, the same name login uses, so the reply to
        /// loginWithDuration is read from that element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:SessionAPI.loginWithDuration", RequestNamespace="urn:dalrilia-com:SessionAPI", ResponseNamespace="urn:dalrilia-com:SessionAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
        public string loginWithDuration(string sUsername, string sPassword, int nSessionDurationInMinutes) {
            // The duration is sent as an integer count of minutes, after the two credentials.
            object[] results = this.Invoke("loginWithDuration", new object[] {
                        sUsername,
                        sPassword,
                        nSessionDurationInMinutes});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; its IAsyncResult goes to EndloginWithDuration.
        /// </summary>
        public System.IAsyncResult BeginloginWithDuration(string sUsername, string sPassword, int nSessionDurationInMinutes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("loginWithDuration", new object[] {
                        sUsername,
                        sPassword,
                        nSessionDurationInMinutes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request started by BeginloginWithDuration and raises any fault it
        /// returned.
        /// </summary>
        public string EndloginWithDuration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:SessionAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:SessionAPI", ResponseNamespace="urn:dalrilia-com:SessionAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            // No arguments, so an empty array is sent.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Raises any fault from the request started by BegingetVersionInfo.
        /// </summary>
        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
#pragma warning restore 1591
