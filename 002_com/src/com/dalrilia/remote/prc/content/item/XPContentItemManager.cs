/*
 * Runs the life cycle of content items. Each operation checks its arguments and the item's
 * persistence state, then calls the session's content item procedures with the session login
 * token. Most operations then copy the server's reply back onto the caller's XPContentItem through
 * setCurrentFromTransport. Any exception is passed through
 * XPProceduralExceptionTranslationPolicy.translate and rethrown. createContentItem only builds a
 * local item marked new; nothing reaches the server until checkInItem, which can create the server
 * item, upload pending file and image values, check the item in, and mark it live.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.content.transport.client;
using com.dalrilia.remote.prc.xp;
using System;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.property;
using com.dalrilia.remote.prc.content.util;
using TransportContentItem = com.dalrilia.remote.prc.content.transport.client.XPContentItem;

namespace com.dalrilia.remote.prc.content.item
{

/// <summary>XPContentItemManager </summary>
public class XPContentItemManager : IXPContentItemManager
{
	/// <summary>
	/// Used by every method to get the procedures object and login token, and handed to each
	/// XPContentItem this class builds.
	/// </summary>
	private XPRemoteSession session;

	/// <summary>
	/// Methods that later cast to XPContentItem call this first, so a different IXPContentItem
	/// implementation fails with XPIllegalStateException instead of an InvalidCastException.
	/// </summary>
	private void  checkInstanceOfXPContentItem(IXPContentItem contentItem)
	{
		if (!(contentItem is XPContentItem))
			throw new com.dalrilia.openfoundation.util.XPIllegalStateException("The contentItem was not of the expected type: XPContentItem. " + "This is an internal EDK error.");
	}

	public XPContentItemManager(XPRemoteSession session)
	{
		this.session = session;
	}

	/// <summary>
	/// Builds an unsaved item with no server call: it takes the folder and template UUIDs, copies
	/// all the template's properties, and marks the item new so that checkInItem can tell it is not
	/// yet on the server.
	/// </summary>
	public virtual IXPContentItem createContentItem(IXPFolder containingFolder, System.String name, IXPDataEntryTemplate dataEntryTemplate)
	{
		XPArgumentValidator.checkNotNull(containingFolder, "containing folder");
		XPArgumentValidator.checkNotNull(containingFolder.getUUID(), "containings folder UUID");
		XPArgumentValidator.checkNotNull(dataEntryTemplate, "Data Entry Template");
		XPArgumentValidator.checkNotNull(dataEntryTemplate.getUUID(), "Data Entry Template");
		XPArgumentValidator.checkValidStringParam(name, "name");

		XPContentItem contentItem = new XPContentItem(session, containingFolder.getUUID(), dataEntryTemplate.getUUID());
		contentItem.setName(name);

		contentItem.setProperties(dataEntryTemplate.getAllProperties());

		contentItem.markStateNew();

		return contentItem;
	}

	/// <summary>
	/// Requires only a non-null UUID; the server's reply to the checkout replaces the local item's
	/// fields.
	/// </summary>
	public virtual void  checkOutItem(IXPContentItem contentItem)
	{
		XPArgumentValidator.checkNotNull(contentItem, "content item");
		XPArgumentValidator.checkNotNull(contentItem.getUUID(), "content Item UUID");
		checkInstanceOfXPContentItem(contentItem);

		IXPContentItemProcedures procs = session.getContentItemProcedures();

		
		// Failures in the remote call and in the local refresh are both translated.
		try
		{
			
			TransportContentItem transportContentItem = null;
			transportContentItem = procs.checkOutItem(session.getLoginToken(), contentItem.getUUID());
			XPContentItem localContentItem = (XPContentItem) contentItem;
			localContentItem.setCurrentFromTransport(transportContentItem);
		}
		catch (System.Exception e)
		{
			throw XPProceduralExceptionTranslationPolicy.translate(e);
		}
	}

    /// <summary>
    /// The cast assumes every content item also implements IXPPersistent; otherwise the language
    /// raises InvalidCastException.
    /// </summary>
    private bool isNewContentItem(IXPContentItem contentItem)
	{
		return ((IXPPersistent) contentItem).isStateNew();
	}

	/// <summary>
	/// A null map and an empty map both mean there is no binary upload step.
	/// </summary>
	private bool hasFileOrImagePropertyValueSet(XPHashtable fileAndImagePropValueMap)
	{
		return fileAndImagePropValueMap != null && (!fileAndImagePropValueMap.IsEmpty());
	}

	/// <summary>
	/// Order matters: the item is turned into a transport snapshot, file and image values are
	/// uploaded against that snapshot's UUID, and only then is the snapshot checked in. Finally the
	/// item is refreshed from the reply and marked live.
	/// </summary>
	public virtual void  checkInItem(IXPContentItem contentItem, System.String checkInComment)
	{
		((IXPPersistent) contentItem).checkStateNotDeleted();
		XPArgumentValidator.checkNotNull(contentItem, "content item");
		checkInstanceOfXPContentItem(contentItem);
		XPArgumentValidator.checkNotNull(checkInComment, "check in comment");

		XPContentItem localItem = (XPContentItem) contentItem;
		// This snapshot is the object later sent by checkInItem, so a UUID set on it below reaches
		// the server.
		TransportContentItem xtItem = localItem.toTransport();

		IXPContentItemProcedures procs = session.getContentItemProcedures();

		try
		{
			

			XPHashtable fileAndImagePropValueMap = localItem.getFileAndImagePropertyValueMap();
			System.String xtItemUUID;
			if (hasFileOrImagePropertyValueSet(fileAndImagePropValueMap))
			{
				
				
				// Uploading file or image values needs a server item to attach them to, so a new
				// item is first created on the server and its returned UUID is written into the
				// snapshot.
				if (isNewContentItem(contentItem))
				{
					xtItemUUID = procs.createContentItemAndReturnItemUUID(session.getLoginToken(), xtItem.getName(), xtItem.getContainingFolderUUID(), xtItem.getDataEntryTemplateUUID());
					xtItem.setUuid(xtItemUUID);
				}
				
				// Entries whose value is neither an image nor a file value are skipped.
				IXPDictionaryEnumerator enumerator = fileAndImagePropValueMap.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IXPDictionaryEntry entry = enumerator.GetCurrentDictionaryEntry();
					// Keys must be XPBaseProperty objects; only the property's name is sent to
					// identify it.
					com.dalrilia.remote.prc.content.property.XPBaseProperty property = (com.dalrilia.remote.prc.content.property.XPBaseProperty) entry.GetKey();
					System.String propertyName = property.getName();
					
					System.Object valueObj = entry.GetValue();
						
					XPBinaryContainer content = null;
					// The image test must come before the file test because XPImagePropertyValue
					// derives from XPFilePropertyValue; in the other order images would go through
					// setFilePropertyValue and lose their metadata container.
					if (valueObj is XPImagePropertyValue)
					{
						
						XPImagePropertyValue imagePropValue = (XPImagePropertyValue) valueObj;
						XPImagePropertyValueContainer imagePropValueContainer = null;
						
						
						// Name and dimensions go in the container, while the stream goes
						// separately as the binary argument.
						imagePropValueContainer = imagePropValue.toTransport();

						// binary data that we transfer across the wire
						content = new XPBinaryContainer(imagePropValue.getContent());

						procs.setImagePropertyValue(session.getLoginToken(), xtItem.getUuid(), propertyName, imagePropValueContainer, content);
					}
					else if (valueObj is XPFilePropertyValue)
					{
						XPFilePropertyValue filePropValue = (XPFilePropertyValue) valueObj;
						
						// binary data that we transfer across the wire
						content = new XPBinaryContainer(filePropValue.getContent());

						procs.setFilePropertyValue(session.getLoginToken(), xtItem.getUuid(), propertyName, filePropValue.getFileName(), content);
					}
				}
			}
			
			TransportContentItem transportContentItem = procs.checkInItem(session.getLoginToken(), xtItem, checkInComment, false);

			XPContentItem localContentItem = (XPContentItem) contentItem;
			localContentItem.setCurrentFromTransport(transportContentItem);
			// Marking the item live is what later makes removeContentItem call the server for this
			// item.
			localContentItem.markStateLive();
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
	}

	/// <summary>
	/// Same checks and refresh as checkOutItem, but it sends the undo request instead.
	/// </summary>
	public virtual void  undoCheckOutItem(IXPContentItem contentItem)
	{
		XPArgumentValidator.checkNotNull(contentItem, "content item");
		XPArgumentValidator.checkNotNull(contentItem.getUUID(), "content Item UUID");
		checkInstanceOfXPContentItem(contentItem);

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		try
		{
			TransportContentItem transportContentItem = null;
			transportContentItem = procs.undoItemCheckout(session.getLoginToken(), contentItem.getUUID());
			XPContentItem localContentItem = (XPContentItem) contentItem;
			localContentItem.setCurrentFromTransport(transportContentItem);

		}
		catch (System.Exception e)
		{
			throw XPProceduralExceptionTranslationPolicy.translate(e);
		}

	}

	/// <summary>
	/// An invalid UUID string is rejected before any remote call, and the reply is wrapped in a new
	/// item object bound to this session.
	/// </summary>
	public virtual IXPContentItem getContentItem(System.String UUID)
	{
		XPArgumentValidator.checkValidStringParam(UUID, "UUID");

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		try
		{
			TransportContentItem tItem = procs.getContentItem(session.getLoginToken(), UUID);
			return XPContentItem.fromTransport(session, tItem);
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
	}

	/// <summary>
	/// Looks up an item by its name within one folder; the folder's UUID and the name must both be
	/// valid strings.
	/// </summary>
	public virtual IXPContentItem getContentItem(IXPFolder folder, System.String name)
	{
		XPArgumentValidator.checkNotNull(folder, "folder");
		XPArgumentValidator.checkValidStringParam(folder.getUUID(), "folder UUID");
		XPArgumentValidator.checkValidStringParam(name, "name");

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		try
		{
			TransportContentItem tItem = procs.getContentItemByName(session.getLoginToken(), folder.getUUID(), name);
			return XPContentItem.fromTransport(session, tItem);
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
	}

	/// <summary>
	/// The folder must be neither deleted nor new, since a new folder has no server record to list.
	/// </summary>
	public virtual IXPContentItem[] getContentItems(IXPFolder folder)
	{
		XPArgumentValidator.checkNotNull(folder, "folder");
		XPArgumentValidator.checkNotNull(folder.getUUID(), "folder UUID");
		
		((IXPPersistent) folder).checkStateNotDeleted();
		((IXPPersistent) folder).checkStateNotNew();

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		IXPContentItem[] items = new IXPContentItem[0];
		try
		{
			TransportContentItem[] tItems = procs.getContentItems(session.getLoginToken(), folder.getUUID());
			items = XPContentItem.fromTransport(session, tItems);
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
		return items;
	}

	/// <summary>
	/// Same as the folder listing, but the server filters by template, and the template must also
	/// be neither deleted nor new.
	/// </summary>
	public virtual IXPContentItem[] getContentItems(IXPFolder folder, IXPDataEntryTemplate dataEntryTemplate)
	{
		XPArgumentValidator.checkNotNull(folder, "folder");
		XPArgumentValidator.checkNotNull(folder.getUUID(), "folder UUID");
		XPArgumentValidator.checkNotNull(dataEntryTemplate, "DET");
		XPArgumentValidator.checkNotNull(dataEntryTemplate.getUUID(), "DET UUID");

		((IXPPersistent) folder).checkStateNotDeleted();
		((IXPPersistent) folder).checkStateNotNew();
		((IXPPersistent) dataEntryTemplate).checkStateNotDeleted();
		((IXPPersistent) dataEntryTemplate).checkStateNotNew();

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		IXPContentItem[] items = new IXPContentItem[0];
		try
		{
			TransportContentItem[] tItems = procs.getContentItemsForDataEntryTemplate(session.getLoginToken(), folder.getUUID(), dataEntryTemplate.getUUID());
			items = XPContentItem.fromTransport(session, tItems);
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
		return items;
	}

	/// <summary>
	/// Only a live item is removed on the server; an item in any other state is just marked deleted
	/// locally. If the remote call throws, the item is not marked deleted.
	/// </summary>
	public virtual void  removeContentItem(IXPContentItem contentItem)
	{
		XPArgumentValidator.checkNotNull(contentItem, "content item");

		if (((IXPPersistent) contentItem).isStateLive())
		{
			IXPContentItemProcedures procs = session.getContentItemProcedures();
			try
			{
				procs.removeContentItem(session.getLoginToken(), contentItem.getUUID());
			}
			catch (System.Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}
		((IXPPersistent) contentItem).markStateDeleted();
	}

	/// <summary>
	/// Shared body of preview and publish: the item must be live, the flag picks the procedure, and
	/// the returned server state refreshes the item.
	/// </summary>
	private void  previewPublish(IXPContentItem contentItem, bool preview)
	{
		XPArgumentValidator.checkNotNull(contentItem, "contentItem ");
		XPArgumentValidator.checkValidStringParam(contentItem.getUUID(), "contentItem UUID");
		checkInstanceOfXPContentItem(contentItem);
		((IXPPersistent) contentItem).checkStateLive();

		IXPContentItemProcedures procs = session.getContentItemProcedures();

		try
		{
			TransportContentItem transport = null;
			if (preview)
				transport = procs.previewContentItem(session.getLoginToken(), contentItem.getUUID());
			else
				transport = procs.publishContentItem(session.getLoginToken(), contentItem.getUUID());

			XPContentItem xitem = (XPContentItem) contentItem;
			xitem.setCurrentFromTransport(transport);
		}
		catch (System.Exception e)
		{
			throw XPProceduralExceptionTranslationPolicy.translate(e);
		}
	}

	public virtual void  previewContentItem(IXPContentItem contentItem)
	{
		previewPublish(contentItem, true);
	}

	public virtual void  publishContentItem(IXPContentItem contentItem)
	{
		previewPublish(contentItem, false);
	}

	/// <summary>
	/// Publishes on the server by folder UUID only. Item objects already loaded from that folder
	/// are not refreshed by this call.
	/// </summary>
	public virtual void  publishContentItems(IXPFolder folder, bool publishSubfolders)
	{
		XPArgumentValidator.checkNotNull(folder, "folder");
		XPArgumentValidator.checkValidStringParam(folder.getUUID(), "folder UUID");
		((IXPPersistent) folder).checkStateLive();

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		try
		{
			procs.publishContentItems(session.getLoginToken(), folder.getUUID(), publishSubfolders);
		}
		catch (System.Exception e)
		{
			throw XPProceduralExceptionTranslationPolicy.translate(e);
		}
	}

	/// <summary>
	/// Shared body of expire and unexpire, built the same way as previewPublish.
	/// </summary>
	private void  expireUnexpire(IXPContentItem contentItem, bool expire)
	{
		XPArgumentValidator.checkNotNull(contentItem, "contentItem");
		XPArgumentValidator.checkValidStringParam(contentItem.getUUID(), "contentItem UUID");
		checkInstanceOfXPContentItem(contentItem);
		((IXPPersistent) contentItem).checkStateLive();

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		

		try
		{
			TransportContentItem trans = null;
			if (expire)
				trans = procs.expireContentItem(session.getLoginToken(), contentItem.getUUID());
			else
				trans = procs.unexpireContentItem(session.getLoginToken(), contentItem.getUUID());

			XPContentItem xitem = (XPContentItem) contentItem;
			xitem.setCurrentFromTransport(trans);
		}
		catch (System.Exception e)
		{
			throw XPProceduralExceptionTranslationPolicy.translate(e);
		}
	}

	public virtual void  expireContentItem(IXPContentItem contentItem)
	{
		expireUnexpire(contentItem, true);
	}

	public virtual void  unexpireContentItem(IXPContentItem contentItem)
	{
		expireUnexpire(contentItem, false);
	}

	/// <summary>
	/// The server makes the copy under the new name, and a new local object built from its reply is
	/// returned; the original object is left unchanged.
	/// </summary>
	public virtual IXPContentItem copyContentItem(IXPContentItem originalContentItem, System.String name)
	{
		XPArgumentValidator.checkNotNull(originalContentItem, "contentItem ");
		XPArgumentValidator.checkValidStringParam(originalContentItem.getUUID(), "contentItem UUID");
		checkInstanceOfXPContentItem(originalContentItem);
		XPArgumentValidator.checkValidStringParam(name, "name");

		IXPContentItemProcedures procs = session.getContentItemProcedures();
		try
		{
			TransportContentItem copiedItem = procs.copyContentItem(session.getLoginToken(), name, originalContentItem.getUUID());
			return XPContentItem.fromTransport(session, copiedItem);
		}
		catch (System.Exception e)
		{
			XPException tr = XPProceduralExceptionTranslationPolicy.translate(e);
			throw tr;
		}
	}
}



}
