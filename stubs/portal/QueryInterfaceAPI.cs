// Stand-in for the portal's QueryInterfaceAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.QueryInterfaceAPIService calls it): names the path of each
// service of this folder.
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PortalStandIn
{
    [WebService(Namespace = "urn:dalrilia-com:QueryAPI")]
    [WebServiceBinding(Name = "QueryInterfaceAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/QueryInterfaceAPI.wsdl")]
    public class QueryInterfaceAPI : WebService
    {
        /// <summary>The UUIDs of the collaboration and content servers the client asks for.</summary>
        private static readonly string[] serverUUIDs = {
            "{48C1B7E5-5D30-4E4E-95BE-800AD8F8CBFE}", "{CB003B29-AA89-4F29-AC61-B67AA80D0C2D}" };

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryInterfaceAPI.queryInterface", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("queryInterfaceReturn")]
        public string queryInterface(string sInterfaceID)
        {
            // ".../api/SessionAPI.wsdl" is served by SessionAPI.asmx beside this service.
            string name = sInterfaceID == null ? "" : Path.GetFileNameWithoutExtension(sInterfaceID.Substring(sInterfaceID.LastIndexOf('/') + 1));
            if (name.Length == 0 || !File.Exists(Server.MapPath("~/" + name + ".asmx")))
                throw Store.Fault("No service implements the interface " + sInterfaceID + ".");
            return name + ".asmx";
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryInterfaceAPI.queryInterfaceUUID", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("queryInterfaceUUIDReturn")]
        public string queryInterfaceUUID(string sLoginToken, string sInterfaceID, string sUUID)
        {
            Store.UserOf(sLoginToken);
            if (Array.IndexOf(serverUUIDs, sUUID) < 0)
                throw Store.Fault("No server is registered with the UUID " + sUUID + ".");
            // The client appends "services/<Name>API"; Global serves that path by <Name>API.asmx.
            Uri url = Context.Request.Url;
            return url.GetLeftPart(UriPartial.Authority) + Context.Request.ApplicationPath.TrimEnd('/') + "/";
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryInterfaceAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }
    }
}
