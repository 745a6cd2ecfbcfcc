using System;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.dataentrytemplate;

namespace com.dalrilia.remote.prc.content.item
{
	
	/// <summary> IXPContentItemManager allows for the creation, check-in, and check-out 
	/// of new content items as well as the
	/// ability to retrieve an existing content item. It will also cache all content items that it
	/// creates or retrieves, so changes to content item properties are propagated 
	/// in-process when a content item is retrieved from the manager.
	/// <p>
    /// NOTE: Remote application should obtain a new content item manager for each
    /// job that they perform to insure that content items that are retrieved contain
    /// the latest data from the database.
	/// </p>
	/// </summary>
	public interface IXPContentItemManager
	{
		/// <summary>
		/// Create a content item and save it to the database.
		/// </summary>
		/// <param name="containingFolder">The folder that will contain the 
		/// content item.</param>
		/// <param name="name">The content item name.</param>
		/// <param name="dataEntryTemplate">The data entry template that 
		/// will be used to create this content item.</param>
		/// <returns>a content item object</returns>
		IXPContentItem createContentItem(IXPFolder containingFolder, System.String name, IXPDataEntryTemplate dataEntryTemplate);
		
		
		/// <summary> 
		/// Check out a content item. Checking out places a write lock on the content item.  It also
		/// creates a checked out version of the content item. This is the working copy of the content
		/// item. A content item can only be edited while it is checked out. Usually, the Content Management
		/// Server API controls check-in and check-out behavior, so the API application developer does not
		/// need to explicitly check in a content item. If the content item is currently checked out by
		/// someone else, this method throws an IXPMetaDataConstraintException. If the content item is
		/// currently checked out the calling Web application that has checked out the content item, this
		/// method does nothing.
		/// Design Note:
		/// The physical data structure for IXPContentItem think of it as two objects with the same name
		/// and description. The regular (version 1.x) version of the content item is the view of the content
		/// item that Dalrilia portal uses.  The checked out (version 1.x.current) version is the working
		/// copy of the content item that the content editors edit. Only one person can check out a
		/// content item at any given time and the database table IXPContentItem has a column to record the
		/// user who is currently checked out the content item.
		/// 
		/// </summary>
		/// <param name="contentItem">contentItem</param>
		void  checkOutItem(IXPContentItem contentItem);
		
		/// <summary> 
		/// Check in a content item. If the content item is currently checked out by the content 
		/// editor, checking it in copies the properties of the checked out version of the item to
		/// the regular version of the item, places a read lock on the checked out version version
		/// of the item, and release the write lock on the regular version of the content item.
		/// Principal effect: checks in the last checked out version of the content item
		/// so that content editors can get the latest version and Dalrilia portal 
		/// has access to most up -to-date published content.
		/// 
		/// This method copies all the properties of the checked out version of the content item
		/// to a new version of the content item that can then be accessed by the user to publish in
		/// Portal or to check out for further changes.
		/// </summary>
		/// <param name="contentItem">contentItem</param>
		/// <param name="checkInComment">Free form text explaining the reason for the check  in.</param>
		void  checkInItem(IXPContentItem contentItem, System.String checkInComment);
		
		/// <summary> 
		/// Cancel the check-out of a Content Management Server Item and reverting the Content Management Server
		/// item to the previous version.
		/// 
		/// This method is used to cancel the current check out of a content item. This method resets
		/// the check out flag, revert the Content Management Server item to the previous state and
		/// delete all uncommitted checked out properties.
		/// </summary>
		/// <param name="contentItem">contentItem</param>
		void  undoCheckOutItem(IXPContentItem contentItem);
	
		
		/// <summary> 
		/// Get all the content items in a folder. If the folder contains not item, this method returns
		/// an empty array.
		/// </summary>
		/// <param name="folder">The folder containing the sought content items.
		/// </param>
		/// <returns> An array of content items in the given folder.
		/// </returns>
		IXPContentItem[] getContentItems(IXPFolder folder);
		
		
		/// <summary> 
		/// Get a content item from a folder by its name
		/// </summary>
		/// <param name="folder">IXPFolder containing the sought content item.
		/// </param>
		/// <param name="name">name of the sought content item.
		/// </param>
		/// <returns> The content item with the given name in the given folder.
		/// </returns>
		IXPContentItem getContentItem(IXPFolder folder, System.String name);
		
		
		/// <summary> 
		/// Removes a content item from the Content Management Server database.
		/// </summary>
		/// <param name="contentItem">The content item to remove.
		/// </param>
		void  removeContentItem(IXPContentItem contentItem);
		
		
		/// <summary> Preview this content item. 
		/// Precondition: the content item to preview must have been previously checked in,
		/// meaning that the isPublishable() method of IXPContentItem returns true.
		/// Warning: This method will check out the given content item, if the content item is not
		/// currently checked out. To change the privilege of executing this method, change the
		/// XPContentItemManagerImpl.AUTO_ALLOW_CONTENT_ITEM_PREVIEW constant to false.
		/// </summary>
		/// <param name="contentItem">The content Item to preview.
		/// </param>
		void  previewContentItem(IXPContentItem contentItem);
		
		
		/// <summary> Publish a content item. 
		/// Precondition: the content item to publish must have been previously checked in,
		/// meaning that the isPublishable() method of IXPContentItem returns true.
		/// </summary>
		/// <param name="contentItem">The content Item to publish.
		/// </param>
		void  publishContentItem(IXPContentItem contentItem);
		
		
		/// <summary> Publish all the content items in a folder.</summary>
		void  publishContentItems(IXPFolder folder, bool publishSubfolders);
		
		
		/// <summary> Expire a content item.</summary>
		/// <param name="contentItem">The content Item to expire.
		/// </param>
		void  expireContentItem(IXPContentItem contentItem);
		
		
		/// <summary> Unexpire the content item so that it's active again</summary>
		void  unexpireContentItem(IXPContentItem contentItem);
		
		
		/// <summary> Copy a IXPContentItem to the specified folder</summary>
		IXPContentItem copyContentItem(IXPContentItem contentItem, System.String name);
		
		
		/// <summary> 
		/// Get all the content items in a folder that use a certain data entry template.
		/// </summary>
		/// <param name="folder">The folder containing the sought content items.
		/// </param>
		/// <param name="dataEntryTemplate">The DataEntryTemplate used by the sought content items.
		/// </param>
		/// <returns> An array of content items in the given folder.
		/// </returns>
		IXPContentItem[] getContentItems(IXPFolder folder, IXPDataEntryTemplate dataEntryTemplate);
		
		/// <summary>Get an item by its globally unique ID
		/// </summary>
		/// <param name="UUID">the item UUID
		/// </param>
		/// <returns> the item</returns>
		IXPContentItem getContentItem(System.String UUID);
	}
}
