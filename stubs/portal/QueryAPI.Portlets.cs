// Stand-in for the portal's QueryAPI SOAP service, its portlet operation (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.soap.QueryAPIService calls it): the communities a portlet
// of PortletStore is placed in.
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PortalStandIn
{
    public partial class QueryAPI
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:QueryAPI.queryCommunitiesForPortlet", RequestNamespace = "urn:dalrilia-com:QueryAPI", ResponseNamespace = "urn:dalrilia-com:QueryAPI")]
        [return: SoapElement("queryCommunitiesForPortletReturn")]
        public int[] queryCommunitiesForPortlet(string sLoginToken, int nPortletID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                Store.Find(PortletStore.Portlet, nPortletID);
                int[] communities;
                return PortletStore.Communities.TryGetValue(nPortletID, out communities) ? communities : new int[0];
            }
        }
    }
}
