// Stand-in for the portal's CommunityAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.CommunityAPIService calls it): community pages and sub-communities.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;

namespace PortalStandIn
{
    [WebService(Namespace = "urn:dalrilia-com:CommunityAPI")]
    [WebServiceBinding(Name = "CommunityAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/CommunityAPI.wsdl")]
    [SoapInclude(typeof(QueryFilter))]
    public class CommunityAPI : WebService
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:CommunityAPI.queryCommunityPages", RequestNamespace = "urn:dalrilia-com:CommunityAPI", ResponseNamespace = "urn:dalrilia-com:CommunityAPI")]
        [return: SoapElement("queryCommunityPagesReturn")]
        public QueryResult queryCommunityPages(string strLoginToken, int nCommunityID)
        {
            return Children(strLoginToken, nCommunityID, Store.CommunityPages);
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:CommunityAPI.getCommunityParentId", RequestNamespace = "urn:dalrilia-com:CommunityAPI", ResponseNamespace = "urn:dalrilia-com:CommunityAPI")]
        [return: SoapElement("getCommunityParentIdReturn")]
        public int getCommunityParentId(string strLoginToken, int nCommunityID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(strLoginToken);
                return Store.Find(Store.Community, nCommunityID).ParentID;
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:CommunityAPI.getSubCommunities", RequestNamespace = "urn:dalrilia-com:CommunityAPI", ResponseNamespace = "urn:dalrilia-com:CommunityAPI")]
        [return: SoapElement("getSubCommunitiesReturn")]
        public QueryResult getSubCommunities(string strLoginToken, int nCommunityID)
        {
            return Children(strLoginToken, nCommunityID, Store.Community);
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:CommunityAPI.isSubCommunitiesPresent", RequestNamespace = "urn:dalrilia-com:CommunityAPI", ResponseNamespace = "urn:dalrilia-com:CommunityAPI")]
        [return: SoapElement("isSubCommunitiesPresentReturn")]
        public bool isSubCommunitiesPresent(string strLoginToken, int nCommunityID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(strLoginToken);
                Store.Find(Store.Community, nCommunityID);
                return Store.Objects.Any(o => o.ClassID == Store.Community && o.ParentID == nCommunityID);
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:CommunityAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:CommunityAPI", ResponseNamespace = "urn:dalrilia-com:CommunityAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }

        private static QueryResult Children(string token, int communityID, int classID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(token);
                Store.Find(Store.Community, communityID);
                return Store.Result(Store.Objects.Where(o => o.ClassID == classID && o.ParentID == communityID).ToList());
            }
        }
    }
}
