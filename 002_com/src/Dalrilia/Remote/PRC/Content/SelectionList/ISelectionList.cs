/*
 * Selection list contract: a named, UUID-identified set of string values kept in a folder.
 */
using Dalrilia.Remote.PRC.Content.Folder;

namespace Dalrilia.Remote.PRC.Content.SelectionList
{
	public interface ISelectionList
	{
		void Store();
		/// <summary>
		/// Values are added and removed in batches, as string arrays.
		/// </summary>
		void AddValues(string[] values);
		IFolder GetContainingFolder();
		string[] GetValues();
		void RemoveValues(string[] values);
		string Name {get;set;}
		string UUID {get;}
	}

}
