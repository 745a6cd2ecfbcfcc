// Stand-in for the content server's ContentSelectionListAPI SOAP service (RPC/encoded, as the client
// proxy com.dalrilia.remote.prc.content.transport.client.soap.ContentSelectionList
// .ContentSelectionListAPI calls it, at services/ContentSelectionListAPI): the selection lists of
// ContentTemplateStore.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentSelectionList;
using T = PortalStandIn.ContentTemplateStore;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "ContentSelectionListAPISoapBinding", Namespace = Ns)]
    public class ContentSelectionListAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/ContentSelectionListAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("storeSelectionList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeSelectionListReturn")]
        public SelectionList storeSelectionList(string in0, SelectionList in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                if (in1 == null || in1.name == null)
                    throw Store.Fault("NullPointerException", "The selection list or its name is null.");
                ContentStore.Folder(in1.containingFolderUUID);
                if (in1.uuid == null)
                    in1.uuid = ContentStore.NewUuid();
                else
                    T.Existing(T.SelectionLists, in1.uuid);
                T.CheckNameFree(T.SelectionLists.Values.Any(s => s.uuid != in1.uuid && s.containingFolderUUID == in1.containingFolderUUID && s.name == in1.name), in1.name);
                in1.values = in1.values ?? new string[0];
                T.SelectionLists[in1.uuid] = in1;
                return in1;
            }
        }

        [WebMethod]
        [SoapRpcMethod("getSelectionList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getSelectionListReturn")]
        public SelectionList getSelectionList(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                return T.FindSelectionList(in1);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getSelectionLists", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getSelectionListsReturn")]
        public SelectionList[] getSelectionLists(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentStore.Folder(in1);
                return T.SelectionLists.Values.Where(s => s.containingFolderUUID == in1).OrderBy(s => s.name).ToArray();
            }
        }

        /// <summary>A list that a data entry template's property uses stays (a ContentException fault).</summary>
        [WebMethod]
        [SoapRpcMethod("removeSelectionList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeSelectionList(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                T.Existing(T.SelectionLists, in1);
                var user = T.DataEntryTemplates.Values.FirstOrDefault(d => d.properties.Any(p => p.selectionListUUID == in1));
                if (user != null)
                    throw Store.Fault("ContentException", "The selection list is used by the data entry template " + user.name + ".");
                T.SelectionLists.Remove(in1);
            }
        }
    }
}
