using System;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.selectionlist
{
	
	/// <summary> IXPSelectionListManager allows for the creation, retrieval, and removal of 
	/// Selection List objects. It also provides a cache and so
	/// objects retrieved from the manager will reflect recent changes made to the
	/// same selection lists.
	/// <p>
    /// NOTE: Remote applications should obtain a new selection list manager for each
    /// job performed, to insure that selection lists retrieved contains the latest
    /// data from the database.
	/// </p>
	/// </summary>
	public interface IXPSelectionListManager
	{
		
		/// <summary> Create a selection list and store it in the database. </summary>
		/// <param name="containingFolder">The folder the selection list will be created in.
		/// </param>
		/// <param name="name">The name of this selection list this method should create.
		/// </param>
		/// <param name="values">Initial values for the selection list.
		/// </param>
		/// <returns> A new selection list object.
		/// </returns>
		IXPSelectionList createSelectionList(IXPFolder containingFolder, System.String name, System.String[] values);
		
		
		/// <summary> Remove a selection list from the database.</summary>
		/// <param name="selectionList">The selection list object to be removed.
		/// </param>
		void  removeSelectionList(IXPSelectionList selectionList);
		
		
		/// <summary> Get an array of selection list objects in the given folder.</summary>
		IXPSelectionList[] getSelectionLists(IXPFolder folder);
		
		
		/// <summary> Get the selection list object with the given reference id from the selection list table.</summary>
		IXPSelectionList getSelectionList(System.String uuid);
	}
}
