/*
 * Client proxy for a remote SOAP interface-query service, following the same pattern as the query
 * proxy. Each operation has a blocking method that passes its name and ordered arguments to Invoke
 * and casts the first result, plus a Begin/End pair over BeginInvoke and EndInvoke. The binding
 * namespace names QueryInterfaceAPI, while the request and response namespaces on every method are
 * the QueryAPI ones, so messages are built in that namespace. QueryInterfaceProcedures creates the
 * proxy and replaces the placeholder Url before use.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.soap {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// The debugger steps over these members. No SoapInclude types are registered, and every
    /// operation here takes and returns only strings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryInterfaceAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/QueryInterfaceAPI.wsdl")]
    public class QueryInterfaceAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts at a placeholder address that must be replaced before the service is called.
        /// </summary>
        public QueryInterfaceAPIService() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// Takes only the interface id, without a login token. The name passed to Invoke must match
        /// this method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryInterfaceAPI.queryInterface", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryInterfaceReturn")]
        public string queryInterface(string sInterfaceID) {
            object[] results = this.Invoke("queryInterface", new object[] {
                        sInterfaceID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginqueryInterface(string sInterfaceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryInterface", new object[] {
                        sInterfaceID}, callback, asyncState);
        }
        
        public string EndqueryInterface(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the login token, interface id and UUID in that order, and returns the server's
        /// string unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryInterfaceAPI.queryInterfaceUUID", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryInterfaceUUIDReturn")]
        public string queryInterfaceUUID(string sLoginToken, string sInterfaceID, string sUUID) {
            object[] results = this.Invoke("queryInterfaceUUID", new object[] {
                        sLoginToken,
                        sInterfaceID,
                        sUUID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginqueryInterfaceUUID(string sLoginToken, string sInterfaceID, string sUUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryInterfaceUUID", new object[] {
                        sLoginToken,
                        sInterfaceID,
                        sUUID}, callback, asyncState);
        }
        
        public string EndqueryInterfaceUUID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same operation name as on the query proxy, but reached through this binding's own
        /// SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryInterfaceAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request from BegingetVersionInfo finishes and raises any fault it
        /// returned.
        /// </summary>
        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
#pragma warning restore 1591
