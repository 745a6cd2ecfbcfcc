// Stand-in for the content server's ContentSecurityAPI SOAP service (RPC/encoded, as the client
// proxy com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity.ContentSecurityAPI
// calls it, at services/ContentSecurityAPI): the folder ACLs kept in ContentStore.
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "ContentSecurityAPISoapBinding", Namespace = Ns)]
    public class ContentSecurityAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("getFolderACL", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getFolderACLReturn")]
        public FolderACL getFolderACL(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                return Out(ContentStore.Folder(in1));
            }
        }

        [WebMethod]
        [SoapRpcMethod("storeFolderACL", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeFolderACLReturn")]
        public FolderACL storeFolderACL(string in0, string in1, FolderACL in2)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentFolderState f = ContentStore.Folder(in1);
                if (in2 == null)
                    throw Store.Fault("NullPointerException", "The folder ACL is null.");
                // The roles sent replace the stored ones; a role left out (nil) becomes empty.
                FolderACL acl = ContentStore.EmptyAcl();
                acl.administrators = in2.administrators ?? acl.administrators;
                acl.sectionAdministrators = in2.sectionAdministrators ?? acl.sectionAdministrators;
                acl.producers = in2.producers ?? acl.producers;
                acl.editors = in2.editors ?? acl.editors;
                acl.contributors = in2.contributors ?? acl.contributors;
                acl.submitters = in2.submitters ?? acl.submitters;
                acl.noAccess = in2.noAccess ?? acl.noAccess;
                f.Acl = acl;
                return Out(f);
            }
        }

        private static FolderACL Out(ContentFolderState f)
        {
            FolderACL acl = ContentFolderAPI.CopyAcl(f.Acl);
            acl.folderUUID = f.Uuid;
            return acl;
        }
    }
}
