/*
 * Adapts the SOAP search proxy to IXPSearchProcedures. portalSearch converts the XP request with
 * HelperClassConverter, calls SearchAPIService, and converts the reply back. Each call is
 * bracketed by PRCLogger's BeforeRemoteCall and AfterRemoteCall. SOAP faults are rethrown as
 * XPSearchException, carrying the fault code, the message and the flattened detail text.
 */
namespace com.dalrilia.remote.prc.search.soap {
    using System;
    using System.Web.Services.Protocols;
    using com.dalrilia.openfoundation.util;
    using com.dalrilia.remote.prc.instrumentation;
    using com.dalrilia.remote.prc.search.procedural.xp;
    
    public class SearchProcedures : IXPSearchProcedures {
        private XPURL url;

        private com.dalrilia.remote.prc.search.soap.SearchAPIService searchService;

        public SearchProcedures(com.dalrilia.openfoundation.util.XPURL url) {
            this.url = url;
            // One proxy is created per instance and reused by every call. Its Url is overwritten
            // here because the proxy's default address does not point at the server.
            searchService = new com.dalrilia.remote.prc.search.soap.SearchAPIService();
            searchService.Url = url.ToString();
        }

        public com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults portalSearch(System.String loginToken, com.dalrilia.remote.prc.search.procedural.xp.XPPortalSearchRequest xpRequest) {
            PRCLogger logger = PRCLogger.ForSearch();
            logger.BeforeRemoteCall();
            try {
                com.dalrilia.remote.prc.search.soap.PortalSearchRequest request = HelperClassConverter.xpPortalSearchRequestToPortalSearchRequest(xpRequest);
                com.dalrilia.remote.prc.search.soap.SearchResults results = searchService.portalSearch(loginToken, request);
                com.dalrilia.remote.prc.search.procedural.xp.XPSearchResults xpresults = HelperClassConverter.searchResultsToXPSearchResults(results);
                return xpresults;
            } catch (System.Web.Services.Protocols.SoapException se) {
                logger.LogException(se);
                // Code is a qualified name; only its local part is kept, and the namespace is
                // dropped.
                System.String faultCode = se.Code.Name;
                System.String message = se.Message;
                System.String detail = getSoapDetailAsString(se);
                throw new com.dalrilia.remote.prc.search.procedural.xp.XPSearchException(faultCode, message, detail);
            } finally {
                // Runs on both success and failure, so every BeforeRemoteCall above is paired with
                // an AfterRemoteCall.
                logger.AfterRemoteCall();
            }
        }

        /// <summary>
        /// Joins the inner text of each child of the fault's detail element with no separator, so
        /// children holding "a" and "b" yield "ab". A missing or empty detail element gives an
        /// empty string.
        /// </summary>
        private System.String getSoapDetailAsString(System.Web.Services.Protocols.SoapException e) {
            System.Xml.XmlNode soapNode = e.Detail;
            System.Text.StringBuilder buff = new System.Text.StringBuilder();
            if ((soapNode != null) && soapNode.HasChildNodes) {
                System.Xml.XmlNodeList nl = soapNode.ChildNodes;
                for (int i = 0; (i < nl.Count); i++) {
                    buff.Append(nl[i].InnerText);
                }

            }
            return buff.ToString();
        }

        private System.Boolean isSearchException(System.Web.Services.Protocols.SoapException e) {
            System.String searchExceptionString = "com.dalrilia.server.";
            System.String invalidArgumentString = "Server was unable to process request.";
            if ((getSoapDetailAsString(e).IndexOf(searchExceptionString) != -1)) {
                return true;
            }
            else if ((e.Message.IndexOf(invalidArgumentString) != -1)) {
                return true;
            }
            return false;
        }
    }
}
