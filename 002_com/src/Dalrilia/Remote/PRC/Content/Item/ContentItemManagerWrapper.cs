#pragma warning disable 1591, 0108, 0114, 0114, 0108, 1591
using System;

using com.dalrilia.remote.prc.content.dataentrytemplate;
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using com.dalrilia.remote.prc.content.folder;
using Dalrilia.Remote.PRC.Content.Folder;
using com.dalrilia.remote.prc.content.item;
using Dalrilia.Remote.PRC.Content.Item;
using System.Xml.Serialization;
using com.dalrilia.remote.prc.soap;
using com.dalrilia.remote.prc;
using com.dalrilia.openfoundation.util;
namespace Dalrilia.Remote.PRC.Content.Item
{
/// <summary>
/// Adapts the platform-neutral core manager to the .NET IContentItemManager interface. Every method
/// unwraps its arguments, calls the matching core method and wraps the result again. Core
/// exceptions are rethrown as .NET, content or SOAP exceptions carrying only the core message, so
/// inner exception and core stack trace are not kept.
/// </summary>
internal class ContentItemManagerWrapper : IContentItemManager
{
    
    /// <summary>
    /// The core manager every call is forwarded to. It is set once in the constructor and held for
    /// the life of this wrapper.
    /// </summary>
    private com.dalrilia.remote.prc.content.item.IXPContentItemManager wrappedInterface;

    public ContentItemManagerWrapper(com.dalrilia.remote.prc.content.item.IXPContentItemManager wrappedInterface)
    {
        // The argument is stored as given with no null check, so a null here only shows up on the
        // first forwarded call.
        this.wrappedInterface = wrappedInterface;
    }

    /// <summary>
    /// Returns the core manager so code that holds only the .NET interface can unwrap it and pass
    /// it back to the core.
    /// </summary>
    public object getUnderlyingObject()
    {
        return wrappedInterface;
    }
    /// <summary>Checks a ContentItem in to a ContentRepository, replacing its previous version and optionally storing the Comment with it</summary>
    /// <param name="contentItem">ContentItem to be checked in</param>
    /// <param name="checkInComment">Comment to be attached to this checkin</param>
    
    public void CheckInItem(IContentItem contentItem, string checkInComment)
    {
        try
        {
            // A non-null item must be a ContentItemWrapper, because the cast fails for any other
            // IContentItem implementation. That InvalidCastException is raised before the core is
            // called and is not one of the caught types, so it reaches the caller unmapped. A null
            // item is passed on as null, and the core decides how to reject it.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            string p1 = checkInComment;
            // Any exception type not caught below passes through in the core's own type.
            wrappedInterface.checkInItem(p0, p1);
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            // The core signals a state problem, such as an item not in a state that allows
            // check-in, and it is surfaced as the standard .NET equivalent.
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
        {
            throw new System.ArgumentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            // Null errors raised inside the core become NullReferenceException so callers see the
            // usual .NET type for a missing argument.
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPNameAlreadyInUseException e)
        {
            // The more specific content exceptions are caught before XPContentException. C#
            // requires a derived type's catch to come before its base, so keep this order if the
            // types are related.
            throw new NameAlreadyInUseException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            // Remote-transport failures become a SOAP fault with ServerFaultCode, marking the
            // failure as on the server side rather than in the caller's request.
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Checks a ContentItem out to the current user.</summary>
    /// <param name="contentItem">ContentItem to be checked out</param>
    
    public void CheckOutItem(IContentItem contentItem)
    {
        try
        {
            // Same unwrapping rule as in CheckInItem: null passes through, and anything other than
            // a ContentItemWrapper fails the cast.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            wrappedInterface.checkOutItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Copies a ContentItem or ContentItemVersion to a new ContentItem with <code>name</code>. The new ContentItem has the same data, xml, and metadata values (plus the new Name) as the original, but contains no version history and no associated languages. The content item is created in the same folder as the original content item</summary>
    /// <param name="contentItem">ContentItem (or ContentItemVersion) object to be copied</param>
    /// <param name="name">string name of the new ContentItem</param>
    /// <returns>ContentItem the new content item copied by this call. The new ContentItem contains no version history.</returns>
    
    public IContentItem CopyContentItem(IContentItem contentItem, string name)
    {
        try
        {
            // The item may be a ContentItem or a ContentItemVersion, but either way it must arrive
            // as a ContentItemWrapper for the cast to succeed.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            string p1 = name;
            // The copy is created by the core, and name clashes come back as
            // XPNameAlreadyInUseException.
            com.dalrilia.remote.prc.content.item.IXPContentItem __ret = wrappedInterface.copyContentItem(p0, p1);
            // A null result from the core stays null. Anything else is wrapped fresh, so two calls
            // never share a wrapper instance.
            IContentItem ret = __ret == null ? null : new ContentItemWrapper(__ret);
            return ret;
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
        {
            throw new System.ArgumentException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPNameAlreadyInUseException e)
        {
            throw new NameAlreadyInUseException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Creates a new ContentItem</summary>
    /// <param name="containingFolder">The Folder in which this Item should be created</param>
    /// <param name="name">The name tht this ContentItem should have</param>
    /// <param name="dataEntryTemplate">The template that should be used for this ContentItem. May be null</param>
    /// <returns>ContentItem newly created ContentItem</returns>
    
    public IContentItem CreateContentItem(Dalrilia.Remote.PRC.Content.Folder.IFolder containingFolder, string name, Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate dataEntryTemplate)
    {
        try
        {
            // Folder and template are unwrapped the same way, so each must be the FolderWrapper or
            // DataEntryTemplateWrapper type when not null. A null template is forwarded, and the
            // template is documented as optional.
            com.dalrilia.remote.prc.content.folder.IXPFolder p0 = containingFolder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((FolderWrapper)containingFolder).getUnderlyingObject();
            string p1 = name;
            com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate p2 = dataEntryTemplate == null ? null : (com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate)((DataEntryTemplateWrapper)dataEntryTemplate).getUnderlyingObject();
            // Only null, argument and state errors are mapped for this call. Content, security and
            // remote errors from the core reach the caller in the core's own types.
            com.dalrilia.remote.prc.content.item.IXPContentItem __ret = wrappedInterface.createContentItem(p0, p1, p2);
            IContentItem ret = __ret == null ? null : new ContentItemWrapper(__ret);
            return ret;
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
        {
            throw new System.ArgumentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
    }

    /// <summary>Expires a ContentItem from a content repository by changing its status to Expired. The DateAndTime parameter represents the date and time to indicate that the item is no longer valid. If unset, the item is assumed to be expired before current date and time</summary>
    /// <param name="contentItem">ContentItem content item to be expired</param>
    
    public void ExpireContentItem(IContentItem contentItem)
    {
        try
        {
            // Expiry time is not passed from here, so the core applies its own default for when
            // the item expires.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            wrappedInterface.expireContentItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Retrieves a ContentItem by ItemUUID. This method does not require permissions of this ContentItem. User should be following security considerations.</summary>
    /// <param name="UUID">string UUID of a particular ContentItem</param>
    /// <returns>ContentItem ContentItem matching the UUID specified, or null if no match is found.</returns>
    
    public IContentItem GetContentItem(string UUID)
    {
        try
        {
            // The UUID string is forwarded unchanged with no format or empty check; the core
            // decides what is valid.
            string p0 = UUID;
            com.dalrilia.remote.prc.content.item.IXPContentItem __ret = wrappedInterface.getContentItem(p0);
            // A null result means no item matches the UUID, and it is returned as null rather than
            // thrown.
            IContentItem ret = __ret == null ? null : new ContentItemWrapper(__ret);
            return ret;
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
        {
            throw new System.ArgumentException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Retrieves a list of all ContentItem objects in this <code>folder</code> of the specified data entry template. ContentItems in all subfolders are excluded. This method respects the permissions of the current user.</summary>
    /// <param name="folder">Folder in which ContentItems are sought</param>
    /// <param name="dataEntryTemplate">will only return ContentItems with that template</param>
    /// <returns>ContentItem[] all ContentItems in the specified Folder</returns>
    
    public IContentItem[] GetContentItems(Dalrilia.Remote.PRC.Content.Folder.IFolder folder, Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate dataEntryTemplate)
    {
        try
        {
            // A null template is forwarded unchanged, and the core decides whether it means no
            // filtering.
            com.dalrilia.remote.prc.content.folder.IXPFolder p0 = folder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((FolderWrapper)folder).getUnderlyingObject();
            com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate p1 = dataEntryTemplate == null ? null : (com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate)((DataEntryTemplateWrapper)dataEntryTemplate).getUnderlyingObject();
            com.dalrilia.remote.prc.content.item.IXPContentItem[] __ret = wrappedInterface.getContentItems(p0, p1);
            // The core must return an array for Length to work. An empty array gives an empty
            // result array.
            IContentItem[] ret = new IContentItem[__ret.Length];
            for (int i=0; i < __ret.Length; i++) {
                // Elements are wrapped one by one at the same index, so order is kept and a null
                // element stays null in place.
                IContentItem __element = __ret[i] == null ? null : new ContentItemWrapper(__ret[i]);
                ret[i] = __element;
            }
            return ret;
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Previews a ContentItem. It is used to refresh the state of a ContentItem </summary>
    /// <param name="contentItem">ContentItem to be previewed</param>
    
    public void PreviewContentItem(IContentItem contentItem)
    {
        try
        {
            // Preview refreshes the item's state on the server, and this wrapper keeps no cached
            // state of its own to update.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            wrappedInterface.previewContentItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Publishes a ContentItem In ContentRepository. Users should have pre determined the validity of the ContentItem. Returns if publish is successful</summary>
    /// <param name="contentItem">ContentItem item to be published</param>
    
    public void PublishContentItem(IContentItem contentItem)
    {
        try
        {
            // Success is signalled only by returning normally. Any failure arrives as one of the
            // exceptions below.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            wrappedInterface.publishContentItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Publishes ContentItems in a specified Folder. Users should have pre determined the validity of the ContentItem</summary>
    /// <param name="folder">Folder that contains the content item to be published</param>
    /// <param name="publishSubfolders">flag that indicates whether to publish subfolders</param>
    
    public void PublishContentItems(Dalrilia.Remote.PRC.Content.Folder.IFolder folder, bool publishSubfolders)
    {
        try
        {
            com.dalrilia.remote.prc.content.folder.IXPFolder p0 = folder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((FolderWrapper)folder).getUnderlyingObject();
            // The flag is forwarded as is. When true, the core also publishes items in subfolders.
            bool p1 = publishSubfolders;
            wrappedInterface.publishContentItems(p0, p1);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Removes a ContentItem from a content repository</summary>
    /// <param name="contentItem">ContentItem to be removed</param>
    
    public void RemoveContentItem(IContentItem contentItem)
    {
        try
        {
            // After removal the passed wrapper still holds the core object. Further calls with it
            // are checked by the core, not here.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            wrappedInterface.removeContentItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Undoes a checkout of this ContentItem. This method officially changes a ContentItem status from Checkedout to Checkedin.</summary>
    /// <param name="contentItem">ContentItem to be "undo checked out"</param>
    
    public void UndoCheckOutItem(IContentItem contentItem)
    {
        try
        {
            // Unlike CheckInItem, this takes no comment, and name clashes are not mapped because
            // the core method does not declare them here.
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            wrappedInterface.undoCheckOutItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Returns the ContentItem with the given name from the current folder.</summary>
    /// <param name="folder">with the given name.</param>
    /// <returns>ContentItem with the given name.</returns>
    
    public IContentItem GetContentItem(Dalrilia.Remote.PRC.Content.Folder.IFolder folder, string name)
    {
        try
        {
            // This overload looks up by folder and name, while the single-string overload looks up
            // by UUID. Both are forwarded to core overloads with the same name.
            com.dalrilia.remote.prc.content.folder.IXPFolder p0 = folder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((FolderWrapper)folder).getUnderlyingObject();
            string p1 = name;
            com.dalrilia.remote.prc.content.item.IXPContentItem __ret = wrappedInterface.getContentItem(p0, p1);
            // A null result is returned as null, as in the UUID lookup.
            IContentItem ret = __ret == null ? null : new ContentItemWrapper(__ret);
            return ret;
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
        {
            throw new System.ArgumentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Retrieves a list of all ContentItem objects in the specified <code>folder</code>. ContentItems in all subfolders are excluded. This method respects the permissions of the current user.</summary>
    /// <param name="folder">Folder in which ContentItems are sought</param>
    /// <returns>ContentItem[] all ContentItems in the specified Folder</returns>
    
    public IContentItem[] GetContentItems(Dalrilia.Remote.PRC.Content.Folder.IFolder folder)
    {
        try
        {
            com.dalrilia.remote.prc.content.folder.IXPFolder p0 = folder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((FolderWrapper)folder).getUnderlyingObject();
            // This is the same copy loop as the template-filtered overload, but without a template
            // argument. Subfolder items are excluded by the core.
            com.dalrilia.remote.prc.content.item.IXPContentItem[] __ret = wrappedInterface.getContentItems(p0);
            // An empty folder gives a zero-length array, never null, provided the core returns an
            // array.
            IContentItem[] ret = new IContentItem[__ret.Length];
            for (int i=0; i < __ret.Length; i++) {
                IContentItem __element = __ret[i] == null ? null : new ContentItemWrapper(__ret[i]);
                ret[i] = __element;
            }
            return ret;
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>Changes the State of the ContentItem from Expired to Approved.</summary>
    /// <param name="contentItem">ContentItem to be unexpired</param>
    
    public void UnexpireContentItem(IContentItem contentItem)
    {
        try
        {
            com.dalrilia.remote.prc.content.item.IXPContentItem p0 = contentItem == null ? null : (com.dalrilia.remote.prc.content.item.IXPContentItem)((ContentItemWrapper)contentItem).getUnderlyingObject();
            // Moves the item from Expired back to Approved. State errors, such as an item that is
            // not expired, are mapped to InvalidOperationException.
            wrappedInterface.unexpireContentItem(p0);
        }
        catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
        {
            throw new System.NullReferenceException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.util.XPIllegalStateException e)
        {
            throw new System.InvalidOperationException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentSecurityException e)
        {
            throw new ContentSecurityException(e.GetMessage());
        }
        catch (com.dalrilia.remote.prc.content.XPContentException e)
        {
            throw new ContentException(e.GetMessage());
        }
        catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
        {
            throw new System.Web.Services.Protocols.SoapException(e.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
        }
    }

    /// <summary>
    /// Delegates to the core object, so the text matches what the core reports.
    /// </summary>
    public override string ToString()
    {
        // Throws NullReferenceException if the wrapper was built with a null core manager.
        return wrappedInterface.ToString();
    }
}
}
