/*
 * Declares the Content Management content item calls a web service client makes, each led by the
 * login token. Items, folders and data entry templates are addressed by UUID strings, item
 * properties by name, and file or image bytes travel in XPBinaryContainer values; most state
 * changes, such as check-out, publish and expire, return an XPContentItem.
 */
using System;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc.content.item;
using com.dalrilia.remote.prc.content.dataentrytemplate;

namespace com.dalrilia.remote.prc.content.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the context management content item module
	/// 
	/// </summary>
	public interface IXPContentItemProcedures
	{
		XPDataEntryTemplate getDataEntryTemplateForContentItem(System.String loginToken, System.String contentItemUUID);
		XPContentItem getContentItem(System.String loginToken, System.String contentItemUUID);
		XPContentItem[] getContentItems(System.String loginToken, System.String folderUUID);
		void removeContentItem(System.String loginToken, System.String contentItemUUID);
		XPContentItem copyContentItem(System.String loginToken, System.String name, System.String contentItemUUID);
		XPContentItem checkOutItem(System.String loginToken, System.String contentItemUUID);
		/// <summary>
		/// Takes the full XPContentItem rather than a UUID, so the edited item travels with the
		/// call; keepCheckOut chooses whether it stays checked out.
		/// </summary>
		XPContentItem checkInItem(System.String loginToken, XPContentItem contentItem, System.String checkInComment, bool keepCheckOut);
		/// <summary>
		/// Returns only the new item's UUID string, not the item; getContentItem fetches the item
		/// by that UUID.
		/// </summary>
		System.String createContentItemAndReturnItemUUID(System.String loginToken, System.String name, System.String containingFolderUUID, System.String dataEntryTemplateUUID);
		void setImagePropertyValue(System.String loginToken, System.String contentItemUUID, System.String propertyName, XPImagePropertyValueContainer valueContainer, XPBinaryContainer imageContent);
		void setFilePropertyValue(System.String loginToken, System.String contentItemUUID, System.String propertyName, System.String fileName, XPBinaryContainer fileContent);
		/// <summary>
		/// One getter serves both file and image properties, while setting them needs the separate
		/// setFilePropertyValue or setImagePropertyValue.
		/// </summary>
		XPBinaryContainer getFileOrImagePropertyValue(System.String loginToken, System.String contentItemUUID, System.String propertyName);
		XPContentItem undoItemCheckout(System.String loginToken, System.String contentItemUUID);
		XPContentItem previewContentItem(System.String loginToken, System.String contentItemUUID);
		XPContentItem publishContentItem(System.String loginToken, System.String contentItemUUID);
		void publishContentItems(System.String loginToken, System.String folderUUID, bool publishSubfolders);
		XPContentItem expireContentItem(System.String loginToken, System.String contentItemUUID);
		XPContentItem unexpireContentItem(System.String loginToken, System.String contentItemUUID);
		XPContentItem getContentItemByName(System.String loginToken, System.String folderUUID, System.String name);
		XPContentItem[] getContentItemsForDataEntryTemplate(System.String loginToken, System.String folderUUID, System.String dataEntryTemplateUUID);
	}
}
