/*
 * Contract for creating, fetching by UUID, listing per folder and removing selection lists.
 */
using Dalrilia.Remote.PRC.Content.Folder;

namespace Dalrilia.Remote.PRC.Content.SelectionList
{
	public interface ISelectionListManager
	{
		/// <summary>
		/// A list can be created with its initial values in one call.
		/// </summary>
		ISelectionList CreateSelectionList(IFolder containingFolder, string name, string[] values);
		ISelectionList GetSelectionList(string uuid);
		ISelectionList[] GetSelectionLists(IFolder folder);
		void RemoveSelectionList(ISelectionList selectionList);
	}

}
