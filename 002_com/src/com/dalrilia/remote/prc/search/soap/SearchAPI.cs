/*
 * A SOAP client proxy for the portal search service, together with the encoded types it sends and
 * receives. portalSearch, or the BeginportalSearch/EndportalSearch pair, packs a login token and a
 * PortalSearchRequest into an argument array. SoapHttpClientProtocol serializes that array and
 * posts it to Url, and the first reply element is cast to SearchResults. Results come back as
 * ResultItem arrays of name/value pairs. Request filters form a tree: a ClauseItem holds a
 * FilterStatement and a nested Clause, and a Clause holds more ClauseItems under an integer
 * operator.
 */
namespace com.dalrilia.remote.prc.search.soap {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SearchAPISoapBinding", Namespace="http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ResultItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FieldWithValue))]
    public class SearchAPIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SearchAPIService() {
            // Every new instance starts at this fixed default address, so callers must set Url to
            // the real endpoint before invoking, as SearchProcedures does.
            this.Url = "http://tempuri.org";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:dalrilia-com:SearchAPI.portalSearch", RequestNamespace="urn:dalrilia-com:SearchAPI", ResponseNamespace="urn:dalrilia-com:SearchAPI")]
        [return: System.Xml.Serialization.SoapElementAttribute("results")]
        public com.dalrilia.remote.prc.search.soap.SearchResults portalSearch(string sLoginToken, com.dalrilia.remote.prc.search.soap.PortalSearchRequest request) {
            // Invoke finds the SoapRpcMethod attribute by this method-name string, so the string
            // must change if the method is renamed. The arguments are sent in array order,
            // matching the parameter order of the remote operation.
            object[] results = this.Invoke("portalSearch", new object[] {
                        sLoginToken,
                        request});
            // Element zero holds the return value named results. A fault reported by the server is
            // thrown from Invoke as a SoapException, so it never reaches this cast.
            return ((com.dalrilia.remote.prc.search.soap.SearchResults)(results[0]));
        }
        
        public System.IAsyncResult BeginportalSearch(string sLoginToken, com.dalrilia.remote.prc.search.soap.PortalSearchRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the same call without blocking. The callback, if one is given, runs when the
            // reply arrives, and asyncState comes back through the returned IAsyncResult.
            return this.BeginInvoke("portalSearch", new object[] {
                        sLoginToken,
                        request}, callback, asyncState);
        }
        
        public com.dalrilia.remote.prc.search.soap.SearchResults EndportalSearch(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult that BeginportalSearch returned. It waits for
            // completion if needed and rethrows any fault raised by the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((com.dalrilia.remote.prc.search.soap.SearchResults)(results[0]));
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("PortalSearchRequest", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class PortalSearchRequest {
        
        public string sQueryString;
        
        public string sLanguage;
        
        public bool bLimitByLocale;
        
        public com.dalrilia.remote.prc.search.soap.Field[] aFieldsToReturn;
        
        public int[] aDocFoldersToSearch;
        
        public bool bIncludeAdminSubfolders;
        
        public bool bIncludeDocSubfolders;
        
        public int[] aAdminFoldersToSearch;
        
        public int[] aObjectTypesToSearch;
        
        public bool bUseBestBets;
        
        /// <summary>
        /// Sets the paging window: together with iMaxResultsToReturn, this picks which slice of the
        /// matches is returned.
        /// </summary>
        public int iFirstResultToReturn;
        
        public int iMaxResultsToReturn;
        
        public com.dalrilia.remote.prc.search.soap.Field OrderBy;
        
        public bool bOrderAscending;
        
        public com.dalrilia.remote.prc.search.soap.ClauseItem Filter;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("Field", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class Field {
        
        public string name;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("SearchResults", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class SearchResults {
        
        public int totalMatches;
        
        public int numberReturned;
        
        public int firstResult;
        
        public int warning;
        
        public com.dalrilia.remote.prc.search.soap.ResultItem[] results;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("ResultItem", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class ResultItem {
        
        public com.dalrilia.remote.prc.search.soap.FieldWithValue[] fields;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("FieldWithValue", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class FieldWithValue {
        
        public string name;
        
        /// <summary>
        /// Typed as object so the encoded reply can carry a value of any type; the serializer picks
        /// the runtime type from the XML type information.
        /// </summary>
        public object value;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("Clause", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class Clause {
        
        /// <summary>
        /// The @ prefix lets the C# keyword serve as the field name, so it still serializes as
        /// operator; its integer codes are set by the service.
        /// </summary>
        public int @operator;
        
        public com.dalrilia.remote.prc.search.soap.ClauseItem[] clauseItems;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("ClauseItem", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class ClauseItem {
        
        public com.dalrilia.remote.prc.search.soap.FilterStatement statement;
        
        public com.dalrilia.remote.prc.search.soap.Clause clause;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("FilterStatement", "http://www.dalrilia.com/xmlschemas/api/SearchAPI.wsdl")]
    public class FilterStatement {
        
        public com.dalrilia.remote.prc.search.soap.Field operand;
        
        public int @operator;
        
        /// <summary>
        /// Like FieldWithValue.value, this is typed as object so the comparison value can be of any
        /// serializable type.
        /// </summary>
        public object value;
    }
}
