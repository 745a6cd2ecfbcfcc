/*
 * Contract for the content item life cycle: create, copy, look up, list and remove items. It also
 * drives check-out and check-in, preview, publishing and expiry.
 */
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using Dalrilia.Remote.PRC.Content.Folder;

namespace Dalrilia.Remote.PRC.Content.Item
{
	public interface IContentItemManager
	{
		/// <summary>
		/// Check-in takes a comment, which IContentItem exposes as LastCheckedInVersionComment.
		/// </summary>
		void CheckInItem(IContentItem contentItem, string checkInComment);
		void CheckOutItem(IContentItem contentItem);
		IContentItem CopyContentItem(IContentItem contentItem, string name);
		IContentItem CreateContentItem(IFolder containingFolder, string name, IDataEntryTemplate dataEntryTemplate);
		void ExpireContentItem(IContentItem contentItem);
		IContentItem GetContentItem(string UUID);
		/// <summary>
		/// One overload lists a folder's items for a given data entry template; the other lists
		/// them without that argument.
		/// </summary>
		IContentItem[] GetContentItems(IFolder folder, IDataEntryTemplate dataEntryTemplate);
		void PreviewContentItem(IContentItem contentItem);
		void PublishContentItem(IContentItem contentItem);
		/// <summary>
		/// Publishes by folder instead of by item; the flag selects whether subfolders are
		/// included.
		/// </summary>
		void PublishContentItems(IFolder folder, bool publishSubfolders);
		void RemoveContentItem(IContentItem contentItem);
		void UndoCheckOutItem(IContentItem contentItem);
		IContentItem GetContentItem(Dalrilia.Remote.PRC.Content.Folder.IFolder folder, string name);
		IContentItem[] GetContentItems(Dalrilia.Remote.PRC.Content.Folder.IFolder folder);
		void UnexpireContentItem(IContentItem contentItem);
	}

}
