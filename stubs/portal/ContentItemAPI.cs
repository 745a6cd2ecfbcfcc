// Stand-in for the portal's ContentItemAPI SOAP service (RPC/encoded, as the client proxies
// com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItemAPI and
// ContentItemAPIWse call it): content items made from a data entry template in a content folder
// (ContentStore), their property values, check out/in with a version number per check-in, publish
// and expire. File and image values come as the request's DIME attachment and go back as the
// answer's (DimeModule). The state is in memory (ContentItems) and lives as long as the application.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.content.transport.client.soap.ContentItem;

namespace PortalStandIn
{
    /// <summary>A file or image value: its name, media type and bytes (an image's size when known).</summary>
    public class ContentFile
    {
        public string Name;
        public string Type;
        public byte[] Data;
        public int Width, Height;
    }

    /// <summary>One content item: the answered item without its property values, and the values by property name.</summary>
    public class ContentItemState
    {
        public ContentItem Item;
        public Dictionary<string, object> Values = new Dictionary<string, object>();
        public Dictionary<string, ContentFile> Files = new Dictionary<string, ContentFile>();
        /// <summary>The file and image values as they were when the item was checked out.</summary>
        public Dictionary<string, ContentFile> FilesAtCheckOut;
        public int Versions;
    }

    /// <summary>The properties of ContentTemplateStore's data entry templates, in the item service's wire types.</summary>
    public static class ContentTemplates
    {
        public const string File = "type.file", Image = "type.image";

        public static BaseProperty[] Properties(string uuid)
        {
            return ContentTemplateStore.Existing(ContentTemplateStore.DataEntryTemplates, uuid).properties.Select(p =>
            {
                BaseProperty b = new BaseProperty();
                b.name = p.name;
                b.displayName = p.displayName;
                b.description = p.description;
                b.propertyType = p.propertyType;
                b.selectionListUUID = p.selectionListUUID;
                return b;
            }).ToArray();
        }
    }

    /// <summary>The content items, by UUID. Callers hold Store.Lock.</summary>
    public static class ContentItems
    {
        public static readonly Dictionary<string, ContentItemState> Items = new Dictionary<string, ContentItemState>();

        static ContentItems()
        {
            ContentStore.FolderCopied += (source, copy) =>
            {
                foreach (ContentItemState s in Items.Values.Where(s => s.Item.containingFolderUUID == source).ToList())
                    Copy(s, s.Item.name, copy);
            };
            ContentStore.FolderRemoved += folder =>
            {
                foreach (ContentItemState s in Items.Values.Where(s => s.Item.containingFolderUUID == folder).ToList())
                    Items.Remove(s.Item.uuid);
            };
        }

        public static ContentItemState Get(string uuid)
        {
            if (uuid == null)
                throw Store.Fault("NullPointerException", "The content item UUID is null.");
            ContentItemState s;
            if (!Items.TryGetValue(uuid, out s))
                throw Store.Fault("ContentException", "No content item with UUID " + uuid + ".");
            return s;
        }

        public static void CheckNameFree(string folder, string name)
        {
            if (Items.Values.Any(s => s.Item.containingFolderUUID == folder && s.Item.name == name))
                throw Store.Fault("NameAlreadyInUseException", "The folder already holds an item named " + name + ".");
        }

        public static ContentItemState Create(string name, string folder, string template, int user)
        {
            ContentStore.Folder(folder);
            if (name == null)
                throw Store.Fault("NullPointerException", "The name is null.");
            CheckNameFree(folder, name);
            ContentItemState s = new ContentItemState();
            s.Item = new ContentItem();
            s.Item.uuid = ContentStore.NewUuid();
            s.Item.name = name;
            s.Item.containingFolderUUID = folder;
            s.Item.dataEntryTemplateUUID = template;
            s.Item.properties = ContentTemplates.Properties(template);
            s.Item.lastModifiedDate = DateTime.UtcNow;
            s.Item.lastestVersionNumber = "1";
            // A new item is checked out to its creator until its first check-in.
            s.Item.checkedOut = true;
            s.Item.checkedOutUserID = user;
            s.Item.lastCheckedOutDate = DateTime.UtcNow;
            s.FilesAtCheckOut = new Dictionary<string, ContentFile>();
            Items[s.Item.uuid] = s;
            return s;
        }

        public static ContentItemState Copy(ContentItemState source, string name, string folder)
        {
            CheckNameFree(folder, name);
            ContentItemState s = new ContentItemState();
            s.Item = new ContentItem();
            s.Item.uuid = ContentStore.NewUuid();
            s.Item.name = name;
            s.Item.containingFolderUUID = folder;
            s.Item.dataEntryTemplateUUID = source.Item.dataEntryTemplateUUID;
            s.Item.properties = source.Item.properties;
            s.Item.lastestVersionNumber = source.Item.lastestVersionNumber;
            s.Item.lastCheckedInDate = source.Item.lastCheckedInDate;
            s.Item.lastCheckedInUserID = source.Item.lastCheckedInUserID;
            s.Item.lastCheckedInVersionComment = source.Item.lastCheckedInVersionComment;
            s.Item.lastModifiedDate = DateTime.UtcNow;
            s.Values = new Dictionary<string, object>(source.Values);
            s.Files = new Dictionary<string, ContentFile>(source.Files);
            s.Versions = source.Versions;
            Items[s.Item.uuid] = s;
            return s;
        }

        /// <summary>The item as answered: its properties with their values, file values by file name, image values as containers.</summary>
        public static ContentItem Answer(ContentItemState s)
        {
            ContentItem i = s.Item;
            BaseProperty[] props = i.properties ?? new BaseProperty[0];
            i.propertyValues = props.Select(p =>
            {
                object v;
                ContentFile f;
                if (s.Files.TryGetValue(p.name, out f))
                    return f.Name;
                return s.Values.TryGetValue(p.name, out v) ? v : null;
            }).ToArray();
            i.imagePropertyValueContainers = props.Where(p => p.propertyType == ContentTemplates.Image && s.Files.ContainsKey(p.name)).Select(p =>
            {
                ContentFile f = s.Files[p.name];
                ImagePropertyValueContainer c = new ImagePropertyValueContainer();
                c.propertyName = p.name;
                c.imageName = f.Name;
                c.imageWidth = f.Width;
                c.imageHeight = f.Height;
                return c;
            }).ToArray();
            return i;
        }

        /// <summary>The item's property of this name, which must be of this type.</summary>
        public static BaseProperty Property(ContentItemState s, string name, string type)
        {
            BaseProperty p = (s.Item.properties ?? new BaseProperty[0]).FirstOrDefault(x => x.name == name);
            if (p == null)
                throw Store.Fault("ContentException", "The content item has no property " + name + ".");
            if (type != null && p.propertyType != type)
                throw Store.Fault("ContentException", "The property " + name + " is not of type " + type + ".");
            return p;
        }

        public static void CheckCheckedOutBy(ContentItemState s, int user)
        {
            if (!s.Item.checkedOut || s.Item.checkedOutUserID != user)
                throw Store.Fault("IllegalStateException", "The content item " + s.Item.name + " is not checked out to you.");
        }
    }

    [WebService(Namespace = Ns)]
    [WebServiceBinding(Name = "ContentItemAPISoapBinding", Namespace = Ns)]
    public class ContentItemAPI : WebService
    {
        private const string Ns = "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl";

        private string Url(string kind, string uuid)
        {
            return Context.Request.Url.GetLeftPart(UriPartial.Authority) + Context.Request.ApplicationPath.TrimEnd('/') + "/content/" + kind + "?item=" + Uri.EscapeDataString(uuid);
        }

        [WebMethod]
        [SoapRpcMethod("createContentItemAndReturnItemUUID", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("createContentItemAndReturnItemUUIDReturn")]
        public string createContentItemAndReturnItemUUID(string in0, string in1, string in2, string in3)
        {
            lock (Store.Lock)
                return ContentItems.Create(in1, in2, in3, Store.UserOf(in0)).Item.uuid;
        }

        [WebMethod]
        [SoapRpcMethod("checkInItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("checkInItemReturn")]
        public ContentItem checkInItem(string in0, ContentItem in1, string in2, bool in3)
        {
            lock (Store.Lock)
            {
                int user = Store.UserOf(in0);
                if (in1 == null)
                    throw Store.Fault("NullPointerException", "The content item is null.");
                // An item not yet stored is created by its first check-in.
                ContentItemState s = in1.uuid == null
                    ? ContentItems.Create(in1.name, in1.containingFolderUUID, in1.dataEntryTemplateUUID, user)
                    : ContentItems.Get(in1.uuid);
                ContentItems.CheckCheckedOutBy(s, user);
                if (in1.name != s.Item.name)
                {
                    ContentItems.CheckNameFree(s.Item.containingFolderUUID, in1.name);
                    s.Item.name = in1.name;
                }
                BaseProperty[] props = in1.properties ?? new BaseProperty[0];
                if (in1.propertyValues == null || in1.propertyValues.Length != props.Length)
                    throw Store.Fault("IllegalArgumentException", "The properties and their values differ in number.");
                for (int i = 0; i < props.Length; i++)
                {
                    ContentItems.Property(s, props[i].name, props[i].propertyType);
                    s.Values[props[i].name] = in1.propertyValues[i];
                }
                s.Item.associatedPortletID = in1.associatedPortletID;
                DateTime now = DateTime.UtcNow;
                s.Item.lastestVersionNumber = (++s.Versions).ToString();
                s.Item.lastCheckedInVersionComment = in2;
                s.Item.lastCheckedInDate = now;
                s.Item.lastCheckedInUserID = user;
                s.Item.lastModifiedDate = now;
                s.Item.checkedOut = in3;
                s.Item.checkedOutUserID = in3 ? user : 0;
                s.FilesAtCheckOut = in3 ? new Dictionary<string, ContentFile>(s.Files) : null;
                s.Item.editorURL = Url("edit", s.Item.uuid);
                s.Item.previewURL = Url("preview", s.Item.uuid);
                return ContentItems.Answer(s);
            }
        }

        [WebMethod]
        [SoapRpcMethod("checkOutItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("checkOutItemReturn")]
        public ContentItem checkOutItem(string in0, string in1)
        {
            lock (Store.Lock)
            {
                int user = Store.UserOf(in0);
                ContentItemState s = ContentItems.Get(in1);
                if (s.Item.checkedOut)
                    throw Store.Fault("IllegalStateException", "The content item " + s.Item.name + " is already checked out.");
                s.Item.checkedOut = true;
                s.Item.checkedOutUserID = user;
                s.Item.lastCheckedOutDate = DateTime.UtcNow;
                s.FilesAtCheckOut = new Dictionary<string, ContentFile>(s.Files);
                return ContentItems.Answer(s);
            }
        }

        [WebMethod]
        [SoapRpcMethod("undoItemCheckout", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("undoItemCheckoutReturn")]
        public ContentItem undoItemCheckout(string in0, string in1)
        {
            lock (Store.Lock)
            {
                ContentItemState s = ContentItems.Get(in1);
                ContentItems.CheckCheckedOutBy(s, Store.UserOf(in0));
                // File and image values set since the check-out are dropped.
                s.Files = s.FilesAtCheckOut;
                s.Item.checkedOut = false;
                s.Item.checkedOutUserID = 0;
                return ContentItems.Answer(s);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getContentItemReturn")]
        public ContentItem getContentItem(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                return ContentItems.Answer(ContentItems.Get(in1));
            }
        }

        [WebMethod]
        [SoapRpcMethod("getContentItemByName", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getContentItemByNameReturn")]
        public ContentItem getContentItemByName(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                ContentStore.Folder(in1);
                ContentItemState s = ContentItems.Items.Values.FirstOrDefault(x => x.Item.containingFolderUUID == in1 && x.Item.name == in2);
                return s == null ? null : ContentItems.Answer(s);
            }
        }

        [WebMethod]
        [SoapRpcMethod("getContentItems", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getContentItemsReturn")]
        public ContentItem[] getContentItems(string in0, string in1)
        {
            return getContentItemsForDataEntryTemplate(in0, in1, null);
        }

        [WebMethod]
        [SoapRpcMethod("getContentItemsForDataEntryTemplate", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getContentItemsForDataEntryTemplateReturn")]
        public ContentItem[] getContentItemsForDataEntryTemplate(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                ContentStore.Folder(in1);
                return ContentItems.Items.Values
                    .Where(s => s.Item.containingFolderUUID == in1 && (in2 == null || s.Item.dataEntryTemplateUUID == in2))
                    .OrderBy(s => s.Item.name).Select(ContentItems.Answer).ToArray();
            }
        }

        [WebMethod]
        [SoapRpcMethod("copyContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("copyContentItemReturn")]
        public ContentItem copyContentItem(string in0, string in1, string in2)
        {
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                ContentItemState source = ContentItems.Get(in2);
                return ContentItems.Answer(ContentItems.Copy(source, in1, source.Item.containingFolderUUID));
            }
        }

        [WebMethod]
        [SoapRpcMethod("removeContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void removeContentItem(string in0, string in1)
        {
            lock (Store.Lock)
            {
                int user = Store.UserOf(in0);
                ContentItemState s = ContentItems.Get(in1);
                if (s.Item.checkedOut && s.Item.checkedOutUserID != user)
                    throw Store.Fault("IllegalStateException", "The content item " + s.Item.name + " is checked out to another user.");
                ContentItems.Items.Remove(in1);
            }
        }

        [WebMethod]
        [SoapRpcMethod("setFilePropertyValue", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void setFilePropertyValue(string in0, string in1, string in2, string in3, BinaryContainer in4)
        {
            SetFile(in0, in1, in2, ContentTemplates.File, in3);
        }

        [WebMethod]
        [SoapRpcMethod("setImagePropertyValue", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void setImagePropertyValue(string in0, string in1, string in2, ImagePropertyValueContainer in3, BinaryContainer in4)
        {
            if (in3 == null)
                throw Store.Fault("NullPointerException", "The image value container is null.");
            SetFile(in0, in1, in2, ContentTemplates.Image, in3.imageName);
        }

        /// <summary>Stores the request's one attachment as the value of a file or image property of a checked-out item.</summary>
        private void SetFile(string token, string uuid, string property, string type, string name)
        {
            List<DimeModule.Part> parts = DimeModule.Attachments;
            lock (Store.Lock)
            {
                int user = Store.UserOf(token);
                ContentItemState s = ContentItems.Get(uuid);
                ContentItems.CheckCheckedOutBy(s, user);
                ContentItems.Property(s, property, type);
                if (parts.Count != 1)
                    throw Store.Fault("IllegalArgumentException", "The value must come as one attachment, not " + parts.Count + ".");
                ContentFile f = new ContentFile();
                f.Name = name;
                f.Type = string.IsNullOrEmpty(parts[0].Type) ? "application/octet-stream" : parts[0].Type;
                f.Data = parts[0].Data;
                // A PNG image's size is in its header.
                if (type == ContentTemplates.Image && f.Data.Length >= 24 && f.Data[1] == 'P' && f.Data[2] == 'N' && f.Data[3] == 'G')
                {
                    f.Width = f.Data[16] << 24 | f.Data[17] << 16 | f.Data[18] << 8 | f.Data[19];
                    f.Height = f.Data[20] << 24 | f.Data[21] << 16 | f.Data[22] << 8 | f.Data[23];
                }
                s.Files[property] = f;
                s.Item.lastModifiedDate = DateTime.UtcNow;
            }
        }

        [WebMethod]
        [SoapRpcMethod("getFileOrImagePropertyValue", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("getFileOrImagePropertyValueReturn")]
        public BinaryContainer getFileOrImagePropertyValue(string in0, string in1, string in2)
        {
            ContentFile f;
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                ContentItemState s = ContentItems.Get(in1);
                BaseProperty p = ContentItems.Property(s, in2, null);
                if (!s.Files.TryGetValue(in2, out f))
                    throw Store.Fault("ContentException", "The property " + in2 + " has no file or image value.");
                BinaryContainer answer = new BinaryContainer();
                answer.name = f.Name;
                answer.contentType = f.Type;
                answer.file = p.propertyType == ContentTemplates.File;
                // The bytes go back as the answer's attachment.
                DimeModule.Answer(new DimeModule.Part { Type = f.Type, Data = f.Data });
                return answer;
            }
        }

        [WebMethod]
        [SoapRpcMethod("previewContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("previewContentItemReturn")]
        public ContentItem previewContentItem(string in0, string in1)
        {
            lock (Store.Lock)
            {
                Store.UserOf(in0);
                ContentItemState s = ContentItems.Get(in1);
                s.Item.previewURL = Url("preview", s.Item.uuid);
                return ContentItems.Answer(s);
            }
        }

        [WebMethod]
        [SoapRpcMethod("publishContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("publishContentItemReturn")]
        public ContentItem publishContentItem(string in0, string in1)
        {
            lock (Store.Lock)
                return ContentItems.Answer(Publish(ContentItems.Get(in1), Store.UserOf(in0)));
        }

        private ContentItemState Publish(ContentItemState s, int user)
        {
            if (s.Versions == 0)
                throw Store.Fault("IllegalStateException", "The content item " + s.Item.name + " has never been checked in.");
            s.Item.published = s.Item.currentlyPublished = true;
            s.Item.lastPublishedDate = DateTime.UtcNow;
            s.Item.lastPublishedUserID = user;
            s.Item.publishURL = Url("published", s.Item.uuid);
            return s;
        }

        [WebMethod]
        [SoapRpcMethod("publishContentItems", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void publishContentItems(string in0, string in1, bool in2)
        {
            lock (Store.Lock)
            {
                int user = Store.UserOf(in0);
                List<string> folders = new List<string> { ContentStore.Folder(in1).Uuid };
                for (int i = 0; in2 && i < folders.Count; i++)
                    folders.AddRange(ContentStore.Children(folders[i]).Select(f => f.Uuid));
                foreach (ContentItemState s in ContentItems.Items.Values.Where(s => folders.Contains(s.Item.containingFolderUUID) && s.Versions > 0))
                    Publish(s, user);
            }
        }

        [WebMethod]
        [SoapRpcMethod("expireContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("expireContentItemReturn")]
        public ContentItem expireContentItem(string in0, string in1)
        {
            return Expire(in0, in1, true);
        }

        [WebMethod]
        [SoapRpcMethod("unexpireContentItem", RequestNamespace = Ns, ResponseNamespace = Ns)]
        [return: SoapElement("unexpireContentItemReturn")]
        public ContentItem unexpireContentItem(string in0, string in1)
        {
            return Expire(in0, in1, false);
        }

        /// <summary>An expired item is no longer published; unexpiring it does not publish it again.</summary>
        private ContentItem Expire(string token, string uuid, bool expire)
        {
            lock (Store.Lock)
            {
                Store.UserOf(token);
                ContentItemState s = ContentItems.Get(uuid);
                s.Item.expired = expire;
                s.Item.unexpired = !expire;
                if (expire)
                    s.Item.currentlyPublished = false;
                return ContentItems.Answer(s);
            }
        }
    }
}
