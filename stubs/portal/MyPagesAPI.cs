// Stand-in for the portal's MyPagesAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.MyPagesAPIService calls it): the My Pages of a user.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;

namespace PortalStandIn
{
    [WebService(Namespace = "urn:dalrilia-com:MyPagesAPI")]
    [WebServiceBinding(Name = "MyPagesAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/MyPagesAPI.wsdl")]
    [SoapInclude(typeof(QueryFilter))]
    public class MyPagesAPI : WebService
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:MyPagesAPI.queryMyPages", RequestNamespace = "urn:dalrilia-com:MyPagesAPI", ResponseNamespace = "urn:dalrilia-com:MyPagesAPI")]
        [return: SoapElement("queryMyPagesReturn")]
        public QueryResult queryMyPages(string strLoginToken, int nUserID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(strLoginToken);
                Store.Find(Store.User, nUserID);
                return Store.Result(Store.Objects.Where(o => o.ClassID == Store.MyPages && o.ParentID == nUserID).ToList());
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:MyPagesAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:MyPagesAPI", ResponseNamespace = "urn:dalrilia-com:MyPagesAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }
    }
}
