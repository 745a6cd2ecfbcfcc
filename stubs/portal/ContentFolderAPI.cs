// Stand-in for the content server's ContentFolderAPI SOAP service (RPC/encoded, as the client
// proxy com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder.ContentFolderAPI calls
// it, at services/ContentFolderAPI): the folder tree of ContentStore.
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentFolder;

namespace PortalStandIn
{
    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "ContentFolderAPISoapBinding", Namespace = Ns)]
    public class ContentFolderAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/ContentFolderAPI.wsdl";

        [WebMethod]
        [SoapRpcMethod("storeFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("storeFolderReturn")]
        public Folder storeFolder(string in0, Folder in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                if (in1 == null || in1.name == null)
                    throw Store.Fault("NullPointerException", "The folder or its name is null.");
                ContentFolderState f;
                if (in1.uuid == null)
                {
                    ContentFolderState parent = ContentStore.Folder(in1.parentFolderUUID);
                    CheckFreeName(parent.Uuid, in1.name, null);
                    f = new ContentFolderState();
                    f.Uuid = ContentStore.NewUuid();
                    f.ParentUuid = parent.Uuid;
                    f.Acl = CopyAcl(parent.Acl);
                    ContentStore.Folders[f.Uuid] = f;
                }
                else
                {
                    f = ContentStore.Folder(in1.uuid);
                    if (f.ParentUuid != null)
                        CheckFreeName(f.ParentUuid, in1.name, f.Uuid);
                }
                f.Name = in1.name;
                f.PortletIDs = in1.associatedPortletIDs ?? new int[0];
                return ToDto(f);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getFolderReturn")]
        public Folder getFolder(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentFolderState f;
                // An unknown UUID gives no folder (the client marks its copy deleted).
                return in1 != null && ContentStore.Folders.TryGetValue(in1, out f) ? ToDto(f) : null;
            }
        }

        [WebMethod]
        [SoapRpcMethod("getFolderByPath", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getFolderByPathReturn")]
        public Folder getFolderByPath(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentFolderState f = ContentStore.FolderByPath(in1);
                return f == null ? null : ToDto(f);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getSubFolders", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getSubFoldersReturn")]
        public Folder[] getSubFolders(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                return ContentStore.Children(ContentStore.Folder(in1).Uuid).Select(ToDto).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("getRootFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getRootFolderReturn")]
        public Folder getRootFolder(string in0)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                return ToDto(ContentStore.Folder(ContentStore.RootUuid));
            }
        }

        [WebMethod]
        [SoapRpcMethod("removeFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeFolder(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentFolderState f = ContentStore.Folder(in1);
                if (f.ParentUuid == null)
                    throw Store.Fault("ContentException", "The root folder cannot be removed.");
                Remove(f);
            }
        }

        [WebMethod]
        [SoapRpcMethod("copyFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void copyFolder(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentFolderState source = ContentStore.Folder(in1);
                ContentFolderState destination = ContentStore.Folder(in2);
                // The copy goes into the destination folder, under the source's name.
                CheckNotInside(destination, source, "copied");
                CheckFreeName(destination.Uuid, source.Name, null);
                Copy(source, destination.Uuid);
            }
        }

        [WebMethod]
        [SoapRpcMethod("moveFolder", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void moveFolder(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.AuthorizedUserOf(in0);
                ContentFolderState source = ContentStore.Folder(in1);
                ContentFolderState parent = ContentStore.Folder(in2);
                if (source.ParentUuid == null)
                    throw Store.Fault("IllegalStateException", "The root folder cannot be moved.");
                CheckNotInside(parent, source, "moved");
                CheckFreeName(parent.Uuid, source.Name, source.Uuid);
                source.ParentUuid = parent.Uuid;
            }
        }

        private static Folder ToDto(ContentFolderState f)
        {
            Folder dto = new Folder();
            dto.uuid = f.Uuid;
            dto.name = f.Name;
            dto.parentFolderUUID = f.ParentUuid;
            dto.path = ContentStore.PathOf(f);
            dto.associatedPortletIDs = f.PortletIDs;
            return dto;
        }

        private static void CheckFreeName(string parentUuid, string name, string ownUuid)
        {
            if (ContentStore.Children(parentUuid).Any(c => c.Name == name && c.Uuid != ownUuid))
                throw Store.Fault("NameAlreadyInUseException", "A folder named \"" + name + "\" already exists there.");
        }

        /// <summary>Refuses to put a folder into itself or one of its own subfolders.</summary>
        private static void CheckNotInside(ContentFolderState target, ContentFolderState source, string verb)
        {
            for (ContentFolderState f = target; f != null; f = f.ParentUuid == null ? null : ContentStore.Folders[f.ParentUuid])
                if (f == source)
                    throw Store.Fault("IllegalStateException", "A folder cannot be " + verb + " into itself or its subfolders.");
        }

        private static void Copy(ContentFolderState source, string parentUuid)
        {
            ContentFolderState[] children = ContentStore.Children(source.Uuid);
            ContentFolderState copy = new ContentFolderState();
            copy.Uuid = ContentStore.NewUuid();
            copy.Name = source.Name;
            copy.ParentUuid = parentUuid;
            copy.PortletIDs = (int[])source.PortletIDs.Clone();
            copy.Acl = CopyAcl(source.Acl);
            ContentStore.Folders[copy.Uuid] = copy;
            ContentStore.OnCopied(source.Uuid, copy.Uuid);
            foreach (ContentFolderState child in children)
                Copy(child, copy.Uuid);
        }

        private static void Remove(ContentFolderState f)
        {
            foreach (ContentFolderState child in ContentStore.Children(f.Uuid))
                Remove(child);
            ContentStore.OnRemoved(f.Uuid);
            ContentStore.Folders.Remove(f.Uuid);
        }

        internal static com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity.FolderACL CopyAcl(
            com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity.FolderACL acl)
        {
            var copy = ContentStore.EmptyAcl();
            copy.administrators = (int[])acl.administrators.Clone();
            copy.sectionAdministrators = (int[])acl.sectionAdministrators.Clone();
            copy.producers = (int[])acl.producers.Clone();
            copy.editors = (int[])acl.editors.Clone();
            copy.contributors = (int[])acl.contributors.Clone();
            copy.submitters = (int[])acl.submitters.Clone();
            copy.noAccess = (int[])acl.noAccess.Clone();
            return copy;
        }
    }
}
