// Stand-in for the content server's ContentDataEntryTemplateAPI SOAP service (RPC/encoded, as the
// client proxy com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate
// .ContentDataEntryTemplateAPI calls it, at services/ContentDataEntryTemplateAPI): the data entry
// templates of ContentTemplateStore.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate;
using T = PortalStandIn.ContentTemplateStore;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "ContentDataEntryTemplateAPISoapBinding", Namespace = Ns)]
    [SoapInclude(typeof(BaseProperty))]
    public class ContentDataEntryTemplateAPI : WebService
    {
        private const string Ns = "http://www.vendor.example/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("storeDataEntryTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeDataEntryTemplateReturn")]
        public DataEntryTemplate storeDataEntryTemplate(string in0, DataEntryTemplate in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                if (in1 == null || in1.name == null)
                    throw Store.Fault("NullPointerException", "The data entry template or its name is null.");
                ContentStore.Folder(in1.containingFolderUUID);
                if (in1.uuid == null)
                    in1.uuid = ContentStore.NewUuid();
                else
                    T.Existing(T.DataEntryTemplates, in1.uuid);
                T.CheckNameFree(T.DataEntryTemplates.Values.Any(d => d.uuid != in1.uuid && d.containingFolderUUID == in1.containingFolderUUID && d.name == in1.name), in1.name);
                in1.properties = in1.properties ?? new BaseProperty[0];
                foreach (BaseProperty p in in1.properties.Where(p => p.selectionListUUID != null))
                    T.Existing(T.SelectionLists, p.selectionListUUID);
                // The presentation template attached here is the one that names this template.
                if (in1.attachedPresentationTemplateUUID != null)
                    T.Existing(T.PresentationTemplates, in1.attachedPresentationTemplateUUID);
                foreach (var p in T.PresentationTemplates.Values.Where(p => p.dataEntryTemplateUUID == in1.uuid))
                    T.Attach(p, null);
                if (in1.attachedPresentationTemplateUUID != null)
                    T.Attach(T.PresentationTemplates[in1.attachedPresentationTemplateUUID], in1.uuid);
                T.DataEntryTemplates[in1.uuid] = in1;
                return in1;
            }
        }

        [WebMethod]
        [SoapRpcMethod("getDataEntryTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDataEntryTemplateReturn")]
        public DataEntryTemplate getDataEntryTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                return T.FindDataEntryTemplate(in1);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getDataEntryTemplateByName", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDataEntryTemplateByNameReturn")]
        public DataEntryTemplate getDataEntryTemplateByName(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentStore.Folder(in1);
                return T.DataEntryTemplates.Values.FirstOrDefault(d => d.containingFolderUUID == in1 && d.name == in2);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getDataEntryTemplates", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getDataEntryTemplatesReturn")]
        public DataEntryTemplate[] getDataEntryTemplates(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentStore.Folder(in1);
                return T.DataEntryTemplates.Values.Where(d => d.containingFolderUUID == in1).OrderBy(d => d.name).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("removeDataEntryTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeDataEntryTemplate(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                T.Existing(T.DataEntryTemplates, in1);
                T.RemoveDataEntryTemplate(in1);
            }
        }
    }
}
