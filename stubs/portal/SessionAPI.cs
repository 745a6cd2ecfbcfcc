// Stand-in for the portal's SessionAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.SessionAPIService calls it): logs users in against Store.
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace PortalStandIn
{
    /// <summary>
    /// Logs users in through Store, which checks the password and issues an expiring token, answers
    /// a token's group IDs, and returns Store's fixed version string; login alone chooses a one-day
    /// session.
    /// </summary>
    [WebService(Namespace = "urn:dalrilia-com:SessionAPI")]
    [WebServiceBinding(Name = "SessionAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/SessionAPI.wsdl")]
    public class SessionAPI : WebService
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:SessionAPI.getCurrentUserGroupMembership", RequestNamespace = "urn:dalrilia-com:SessionAPI", ResponseNamespace = "urn:dalrilia-com:SessionAPI")]
        [return: SoapElement("getCurrentUserGroupMembershipReturn")]
        public int[] getCurrentUserGroupMembership(string sLoginToken)
        {
            lock (Store.Lock)
                return Store.GroupsOf(Store.UserOf(sLoginToken));
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:SessionAPI.login", RequestNamespace = "urn:dalrilia-com:SessionAPI", ResponseNamespace = "urn:dalrilia-com:SessionAPI")]
        [return: SoapElement("loginReturn")]
        public string login(string sUsername, string sPassword)
        {
            // A session without a given duration lasts a day.
            return Store.Login(sUsername, sPassword, 24 * 60);
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:SessionAPI.loginWithDuration", RequestNamespace = "urn:dalrilia-com:SessionAPI", ResponseNamespace = "urn:dalrilia-com:SessionAPI")]
        [return: SoapElement("loginReturn")]
        public string loginWithDuration(string sUsername, string sPassword, int nSessionDurationInMinutes)
        {
            return Store.Login(sUsername, sPassword, nSessionDurationInMinutes);
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:SessionAPI.getVersionInfo", RequestNamespace = "urn:dalrilia-com:SessionAPI", ResponseNamespace = "urn:dalrilia-com:SessionAPI")]
        [return: SoapElement("getVersionInfoReturn")]
        public string getVersionInfo()
        {
            return Store.Version;
        }
    }
}
