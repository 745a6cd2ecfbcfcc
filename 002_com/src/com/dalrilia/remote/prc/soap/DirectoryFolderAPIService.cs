/*
 * SOAP RPC client proxy for the folder directory web service. Each remote operation has a blocking
 * method that calls SoapHttpClientProtocol.Invoke, and a Begin/End pair that calls BeginInvoke and
 * EndInvoke. The attributes on each method tell the framework which SOAP action, request and
 * response namespaces and return element name to use when it builds and reads the RPC-encoded
 * message. Invoke returns an object array whose first element is the deserialized return value,
 * which each method casts to QueryResult or string. The constructor sets Url to a fixed default,
 * so callers must assign the real endpoint before any call; DirectoryFolderProcedures does this
 * right after construction.
 */
namespace com.dalrilia.remote.prc.soap {
   using System.Diagnostics;
   using System;
   using System.Web.Services.Protocols;
   using System.Web.Services;
   using System.ComponentModel;
   using System.Xml.Serialization;

   
   /// <summary>
   /// Registers QueryFilter with the SOAP serializer so that type is known when messages are
   /// encoded, for example the QueryFilter[] argument of querySubFolders.
   /// </summary>
   [SoapIncludeAttribute(typeof(QueryFilter))]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Web.Services.WebServiceBindingAttribute(Name="DirectoryFolderAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/DirectoryFolderAPI.wsdl")]
   public class DirectoryFolderAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Until a caller overwrites Url, every request from this instance goes to this default
        /// address.
        /// </summary>
        public DirectoryFolderAPIService() {
             this.Url = "http://tempuri.org";
        }
       
       [return: System.Xml.Serialization.SoapElementAttribute("queryRootFolderReturn")]
       [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryFolderAPI.queryRootFolder", RequestNamespace="urn:dalrilia-com:DirectoryFolderAPI", ResponseNamespace="urn:dalrilia-com:DirectoryFolderAPI")]
	   public QueryResult queryRootFolder(string strLoginToken) {
		 // The string given to Invoke must equal this C# method name, because the framework finds
		 // the method by that name to read its SoapRpcMethod and return attributes.
		 object[] results = this.Invoke("queryRootFolder", new object[] {
				   strLoginToken});
		 return ((QueryResult)(results[0]));
	   }
       
	   /// <summary>
	   /// Starts the same request without blocking. The result can only be read by passing the
	   /// returned IAsyncResult to EndqueryRootFolder, and any SOAP fault is raised there.
	   /// </summary>
	   public System.IAsyncResult BeginqueryRootFolder(string strLoginToken, System.AsyncCallback callback, object asyncState) {
		 return this.BeginInvoke("queryRootFolder", new object[] {
				   strLoginToken}, callback, asyncState);
	   }
       
	   public QueryResult EndqueryRootFolder(System.IAsyncResult asyncResult) {
		 object[] results = this.EndInvoke(asyncResult);
		 return ((QueryResult)(results[0]));
	   }
       
       [return: System.Xml.Serialization.SoapElementAttribute("queryFolderRequestReturn")]
       [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryFolderAPI.queryFolder", RequestNamespace="urn:dalrilia-com:DirectoryFolderAPI", ResponseNamespace="urn:dalrilia-com:DirectoryFolderAPI")]
       public QueryResult queryFolder(string strLoginToken, int nFolderID) {
           // The int is boxed into the argument array. Arguments are serialized by position, so
           // the array order must match the parameter order declared on this method.
           object[] results = this.Invoke("queryFolder", new object[] {
                strLoginToken,
                nFolderID});
           return ((QueryResult)(results[0]));
       }
       
       public System.IAsyncResult BeginqueryFolder(string strLoginToken, int nFolderID, System.AsyncCallback callback, object asyncState) {
           return this.BeginInvoke("queryFolder", new object[] {
                strLoginToken,
                nFolderID}, callback, asyncState);
       }
       
       public QueryResult EndqueryFolder(System.IAsyncResult asyncResult) {
           object[] results = this.EndInvoke(asyncResult);
           return ((QueryResult)(results[0]));
       }
       
       /// <summary>
       /// The response element is read under the name queryFolderRequestReturn, the same name
       /// queryFolder uses.
       /// </summary>
       [return: System.Xml.Serialization.SoapElementAttribute("queryFolderRequestReturn")]
       [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryFolderAPI.queryFolderByPath", RequestNamespace="urn:dalrilia-com:DirectoryFolderAPI", ResponseNamespace="urn:dalrilia-com:DirectoryFolderAPI")]
       public QueryResult queryFolderByPath(string strLoginToken, string strFolderPath) {
           object[] results = this.Invoke("queryFolderByPath", new object[] {
                strLoginToken,
                strFolderPath});
           return ((QueryResult)(results[0]));
       }
       
       public System.IAsyncResult BeginqueryFolderByPath(string strLoginToken, string strFolderPath, System.AsyncCallback callback, object asyncState) {
           return this.BeginInvoke("queryFolderByPath", new object[] {
                strLoginToken,
                strFolderPath}, callback, asyncState);
       }
       
       public QueryResult EndqueryFolderByPath(System.IAsyncResult asyncResult) {
           object[] results = this.EndInvoke(asyncResult);
           return ((QueryResult)(results[0]));
       }
       
       [return: System.Xml.Serialization.SoapElementAttribute("querySubFoldersReturn")]
       [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryFolderAPI.querySubFolders",RequestNamespace="urn:dalrilia-com:DirectoryFolderAPI",  ResponseNamespace="urn:dalrilia-com:DirectoryFolderAPI")]
       public QueryResult querySubFolders(string strLoginToken, int nFolderID, int nOrderBy, int nSkipRows, int nMaxRows, QueryFilter[] arrQueryFilters) {
           // Six arguments go in declared order; arrQueryFilters is sent as a SOAP array of
           // QueryFilter, the type registered on the class.
           object[] results = this.Invoke("querySubFolders", new object[] {
                strLoginToken,
                nFolderID,
                nOrderBy,
                nSkipRows,
                nMaxRows,
                arrQueryFilters});
           return ((QueryResult)(results[0]));
       }
       
       public System.IAsyncResult BeginquerySubFolders(string strLoginToken, int nFolderID, int nOrderBy, int nSkipRows, int nMaxRows, QueryFilter[] arrQueryFilters, System.AsyncCallback callback, object asyncState) {
           return this.BeginInvoke("querySubFolders", new object[] {
                strLoginToken,
                nFolderID,
                nOrderBy,
                nSkipRows,
                nMaxRows,
                arrQueryFilters}, callback, asyncState);
       }
       
       public QueryResult EndquerySubFolders(System.IAsyncResult asyncResult) {
           object[] results = this.EndInvoke(asyncResult);
           return ((QueryResult)(results[0]));
       }

       [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
       [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:DirectoryFolderAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:DirectoryFolderAPI", ResponseNamespace="urn:dalrilia-com:DirectoryFolderAPI")]
       public string getVersionInfo() {
           // The operation takes no parameters, so an empty argument array is passed; results[0]
           // then holds the returned string.
           object[] results = this.Invoke("getVersionInfo", new object[0]);
           return ((string)(results[0]));
       }
       
       public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
           return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
       }
       
       public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
           object[] results = this.EndInvoke(asyncResult);
           return ((string)(results[0]));
       }
   }
}
