// Stand-in for the portal's DirectoryAPI SOAP service (RPC/encoded, as the client proxy
// com.dalrilia.remote.prc.soap.DirectoryAPIService calls it): the ACLs of the objects of Store.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;

namespace PortalStandIn
{
    [WebService(Namespace = "urn:dalrilia-com:DirectoryAPI")]
    [WebServiceBinding(Name = "DirectoryAPISoapBinding", Namespace = "http://www.dalrilia.com/xmlschemas/api/DirectoryAPI.wsdl")]
    public partial class DirectoryAPI : WebService
    {
        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:DirectoryAPI.queryACL", RequestNamespace = "urn:dalrilia-com:DirectoryAPI", ResponseNamespace = "urn:dalrilia-com:DirectoryAPI")]
        [return: SoapElement("queryACLReturn")]
        public AccessListEntry[] queryACL(string sLoginToken, int nClassID, int nObjectID)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                return Store.Find(nClassID, nObjectID).Acl.ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("urn:dalrilia-com:DirectoryAPI.updateACL", RequestNamespace = "urn:dalrilia-com:DirectoryAPI", ResponseNamespace = "urn:dalrilia-com:DirectoryAPI")]
        public void updateACL(string sLoginToken, int nClassID, int nObjectID, AccessListEntryChange[] aChangeSchedule)
        {
            lock (Store.Lock)
            {
                Store.UserOf(sLoginToken);
                PortalObject o = Store.Find(nClassID, nObjectID);
                foreach (AccessListEntryChange c in aChangeSchedule ?? new AccessListEntryChange[0])
                {
                    AccessListEntry e = o.Acl.FirstOrDefault(x => x.classID == c.classID && x.objectID == c.objectID);
                    if (e != null && e.readOnly != 0)
                        throw Store.Fault("The ACL entry of " + c.objectID + " is read-only.");
                    o.Acl.Remove(e);
                    if (c.@remove != 0)
                        continue;
                    Store.Find(c.classID, c.objectID);
                    e = new AccessListEntry();
                    e.classID = c.classID;
                    e.objectID = c.objectID;
                    e.accessLevel = c.accessLevel;
                    o.Acl.Add(e);
                }
            }
        }
    }
}
