/*
 * Client proxy for a remote SOAP query service, built on SoapHttpClientProtocol with RPC-style
 * encoded messages. Each remote operation has three members. A blocking method passes the
 * operation name and its arguments, in order, to Invoke and casts the first element of the
 * returned array to the result type. A Begin/End pair does the same through BeginInvoke and
 * EndInvoke. The constructor only sets a placeholder address, so callers such as QueryProcedures
 * assign Url before any call. The four small classes at the end are the SOAP-encoded types that
 * the operations send and receive.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.soap {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// The binding name and namespace tie this proxy to its WSDL binding. The SoapInclude entries
    /// register NamedValue, QueryFilter and EODValue with the SOAP serializer, so it can write and
    /// read them when they appear in messages.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/QueryAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(NamedValue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(EODValue))]
    public class QueryAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every instance starts pointed at this placeholder address, and a call made before Url is
        /// reassigned is sent there, not to the real service.
        /// </summary>
        public QueryAPIService() {
            this.Url = "http://tempuri.org";
        }
        
        /// <summary>
        /// Invoke looks up this method's SOAP attributes by the name passed to it, so that string
        /// must stay equal to the C# method name. The SoapRpcMethod attribute supplies the
        /// SOAPAction value and the request and response namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.lookupObjectID", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("lookupObjectIDReturn")]
        public PTObject lookupObjectID(string sLoginToken, string sUUID) {
            // Arguments go into the array in the same order as the method parameters, which is the
            // order they are written into the SOAP body.
            object[] results = this.Invoke("lookupObjectID", new object[] {
                        sLoginToken,
                        sUUID});
            // The single return value of the operation arrives as the first element of the results
            // array.
            return ((PTObject)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking; the returned IAsyncResult must later be passed
        /// to EndlookupObjectID to get the PTObject.
        /// </summary>
        public System.IAsyncResult BeginlookupObjectID(string sLoginToken, string sUUID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupObjectID", new object[] {
                        sLoginToken,
                        sUUID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the request started by BeginlookupObjectID and raises any SOAP fault
        /// it returned, so errors surface here rather than in the Begin call.
        /// </summary>
        public PTObject EndlookupObjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PTObject)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.lookupUUID", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("lookupUUIDReturn")]
        public string lookupUUID(string sLoginToken, int nObjectID, int nClassID) {
            // The ids are sent in the order token, object id, class id, while queryObjectData
            // takes the class id as its second argument.
            object[] results = this.Invoke("lookupUUID", new object[] {
                        sLoginToken,
                        nObjectID,
                        nClassID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginlookupUUID(string sLoginToken, int nObjectID, int nClassID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lookupUUID", new object[] {
                        sLoginToken,
                        nObjectID,
                        nClassID}, callback, asyncState);
        }
        
        public string EndlookupUUID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.queryCommunitiesForPortlet", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryCommunitiesForPortletReturn")]
        public int[] queryCommunitiesForPortlet(string sLoginToken, int nPortletID) {
            // The server's integer array is returned as is, with no conversion at this level.
            object[] results = this.Invoke("queryCommunitiesForPortlet", new object[] {
                        sLoginToken,
                        nPortletID});
            return ((int[])(results[0]));
        }
        
        public System.IAsyncResult BeginqueryCommunitiesForPortlet(string sLoginToken, int nPortletID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryCommunitiesForPortlet", new object[] {
                        sLoginToken,
                        nPortletID}, callback, asyncState);
        }
        
        public int[] EndqueryCommunitiesForPortlet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.queryExtendedObjectData", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryExtendedObjectDataReturn")]
        public EODValue[] queryExtendedObjectData(string sLoginToken, int nObjectID, int nClassID) {
            // Returns EODValue name and value pairs; QueryProcedures converts them to its own type
            // after the call.
            object[] results = this.Invoke("queryExtendedObjectData", new object[] {
                        sLoginToken,
                        nObjectID,
                        nClassID});
            return ((EODValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginqueryExtendedObjectData(string sLoginToken, int nObjectID, int nClassID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryExtendedObjectData", new object[] {
                        sLoginToken,
                        nObjectID,
                        nClassID}, callback, asyncState);
        }
        
        public EODValue[] EndqueryExtendedObjectData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EODValue[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.queryObjectData", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryObjectDataReturn")]
        public QueryResult queryObjectData(string sLoginToken, int nClassID, int nPropIDMask, int nFolderID, int nPropIDOrderBy, int nOrder, int nSkipRows, int nMaxRows, QueryFilter[] ArQueryFilters) {
            // The nine arguments must keep this order. nOrder is an integer flag that
            // QueryProcedures fills with 1 for ascending and 0 otherwise.
            object[] results = this.Invoke("queryObjectData", new object[] {
                        sLoginToken,
                        nClassID,
                        nPropIDMask,
                        nFolderID,
                        nPropIDOrderBy,
                        nOrder,
                        nSkipRows,
                        nMaxRows,
                        ArQueryFilters});
            return ((QueryResult)(results[0]));
        }
        
        public System.IAsyncResult BeginqueryObjectData(string sLoginToken, int nClassID, int nPropIDMask, int nFolderID, int nPropIDOrderBy, int nOrder, int nSkipRows, int nMaxRows, QueryFilter[] ArQueryFilters, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryObjectData", new object[] {
                        sLoginToken,
                        nClassID,
                        nPropIDMask,
                        nFolderID,
                        nPropIDOrderBy,
                        nOrder,
                        nSkipRows,
                        nMaxRows,
                        ArQueryFilters}, callback, asyncState);
        }
        
        public QueryResult EndqueryObjectData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.readDataSourceSettings", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("readDataSourceSettingsReturn")]
        public NamedValue[] readDataSourceSettings(string sLoginToken, int nDataSourceID) {
            // Returns NamedValue elements, one of the types registered through SoapInclude on this
            // class.
            object[] results = this.Invoke("readDataSourceSettings", new object[] {
                        sLoginToken,
                        nDataSourceID});
            return ((NamedValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginreadDataSourceSettings(string sLoginToken, int nDataSourceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("readDataSourceSettings", new object[] {
                        sLoginToken,
                        nDataSourceID}, callback, asyncState);
        }
        
        public NamedValue[] EndreadDataSourceSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NamedValue[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:QueryAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:QueryAPI", ResponseNamespace="urn:dalrilia-com:QueryAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            // The operation takes no arguments, so an empty array is sent and no login token is
            // needed.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetVersionInfo(System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of getVersionInfo, paired with EndgetVersionInfo.
            return this.BeginInvoke("getVersionInfo", new object[0], callback, asyncState);
        }
        
        public string EndgetVersionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
    
    /// <summary>
    /// Encoded as the SOAP type PTObject in the api schema namespace. It carries the class id and
    /// object id that QueryProcedures copies into an XPObjectIdentifier.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("PTObject", "http://www.dalrilia.com/xmlschemas/api/")]
    public class PTObject {
        public int classID;
        
        public int objectID;
    }
    
    /// <summary>
    /// The field names are the element names in the message. val is declared as object, so its
    /// concrete type comes from the type information in the response.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("EODValue", "http://www.dalrilia.com/xmlschemas/api/")]
    public class EODValue {
        public string name;
        
        public object val;
    }
    
    /// <summary>
    /// Return type of queryObjectData. columns is an integer array, data is an array of object
    /// arrays, and isOrdered is carried as an integer rather than a boolean.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("QueryResult", "http://www.dalrilia.com/xmlschemas/api/")]
    public class QueryResult {
        public int[] columns;
        
        public object[][] data;
        
        public int isOrdered;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("QueryFilter", "http://www.dalrilia.com/xmlschemas/api/")]
    public class QueryFilter {
        public int propID;
        
        /// <summary>
        /// The @ prefix lets the C# keyword operator be used as a field name, so the serialized
        /// element is still named operator.
        /// </summary>
        public int @operator;
        
        public object operand;
    }
}
#pragma warning restore 1591
