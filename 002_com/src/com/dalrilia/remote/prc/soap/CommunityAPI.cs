/*
 * A SOAP client proxy for the community service, plus the access-list entry types defined beside
 * it. Each method packs its arguments into an object array in parameter order.
 * SoapHttpClientProtocol sends that array to Url as an encoded call, and the first element of the
 * reply is converted to the method's return type. The proxy keeps no per-call state, and every
 * method except getVersionInfo takes the login token as its first argument.
 */
namespace com.dalrilia.remote.prc.soap {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.Xml.Serialization.SoapTypeAttribute("AccessListEntry", "http://www.dalrilia.com/xmlschemas/api/")]
    public class AccessListEntry {
        
        public int classID;
        
        public int objectID;
        
        public int accessLevel;
        
        public int readOnly;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("AccessListEntryChange", "http://www.dalrilia.com/xmlschemas/api/")]
    public class AccessListEntryChange {
        
        public int classID;
        
        public int objectID;
        
        public int accessLevel;
        
        /// <summary>
        /// The @ prefix is allowed here even though remove is only a contextual keyword; the field
        /// still serializes as remove.
        /// </summary>
        public int @remove;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CommunityAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/CommunityAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryFilter))]
    public class CommunityAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CommunityAPIService() {
            // This default endpoint must be replaced by setting Url to the real server before any
            // call is made.
            this.Url = "http://tempuri.org";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:CommunityAPI.queryCommunityPages", RequestNamespace="urn:dalrilia-com:CommunityAPI", ResponseNamespace="urn:dalrilia-com:CommunityAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("queryCommunityPagesReturn")]
        public com.dalrilia.remote.prc.soap.QueryResult queryCommunityPages(string strLoginToken, int nCommunityID) {
            // Invoke finds this method's SoapRpcMethod attribute by the method-name string, so the
            // string must match if the method is renamed.
            object[] results = this.Invoke("queryCommunityPages", new object[] {
                        strLoginToken,
                        nCommunityID});
            // The reply's first element is the named return value. Server faults are thrown by
            // Invoke as SoapException before this line is reached.
            return ((com.dalrilia.remote.prc.soap.QueryResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:CommunityAPI.getCommunityParentId", RequestNamespace="urn:dalrilia-com:CommunityAPI", ResponseNamespace="urn:dalrilia-com:CommunityAPI")]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.SoapElementAttribute("getCommunityParentIdReturn")]
        public int getCommunityParentId(string strLoginToken, int nCommunityID) {
            object[] results = this.Invoke("getCommunityParentId", new object[] {
                        strLoginToken,
                        nCommunityID});
            // Convert.ToInt32 accepts whatever numeric type the decoder produced, and a null
            // element yields 0 rather than an exception.
            return System.Convert.ToInt32(results[0]);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:CommunityAPI.getSubCommunities", RequestNamespace="urn:dalrilia-com:CommunityAPI", ResponseNamespace="urn:dalrilia-com:CommunityAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSubCommunitiesReturn")]
        public com.dalrilia.remote.prc.soap.QueryResult getSubCommunities(string strLoginToken, int nCommunityID) {
            object[] results = this.Invoke("getSubCommunities", new object[] {
                        strLoginToken,
                        nCommunityID});
            // Same shape as queryCommunityPages; only the remote operation named differs.
            return ((com.dalrilia.remote.prc.soap.QueryResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:CommunityAPI.isSubCommunitiesPresent", RequestNamespace="urn:dalrilia-com:CommunityAPI", ResponseNamespace="urn:dalrilia-com:CommunityAPI")]
        [System.Web.Services.WebMethodAttribute()]
        [return: System.Xml.Serialization.SoapElementAttribute("isSubCommunitiesPresentReturn")]
        public bool isSubCommunitiesPresent(string strLoginToken, int nCommunityID) {
            object[] results = this.Invoke("isSubCommunitiesPresent", new object[] {
                        strLoginToken,
                        nCommunityID});
            // Likewise, Convert.ToBoolean maps a null element to false instead of throwing.
            return System.Convert.ToBoolean(results[0]);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:CommunityAPI.getVersionInfo", RequestNamespace="urn:dalrilia-com:CommunityAPI", ResponseNamespace="urn:dalrilia-com:CommunityAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersionInfoReturn")]
        public string getVersionInfo() {
            // The operation takes no parameters, so an empty argument array is sent; the reply's
            // single element is cast straight to string.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            return ((string)(results[0]));
        }
    }
}
