using System;
using com.dalrilia.remote.prc.content.folder;

namespace com.dalrilia.remote.prc.content.selectionlist
{
	
	/// <summary> IXPSelectionList represents a selection list in the Content Management system.</summary>
	public interface IXPSelectionList
	{
		/// <summary> Store this selection list to the database. </summary>
		void  store();
		
		/// <summary> Add some values to the selection list.</summary>
		/// <param name="values">List of new values to add
		/// </param>
		void  addValues(System.String[] values);
		
		
		/// <summary>Gets the list of existing values.
		/// </summary>
		System.String[] getValues();
		
		/// <summary> Remove some values from the selection list.</summary>
		/// <param name="values">List of values to remove.
		/// </param>
		void  removeValues(System.String[] values);
		
		/// <summary> Gets the UUID of the selection list.
		/// </summary>
		/// <returns> The UUID of the selection list.
		/// </returns>
		System.String getUUID();
		
		/// <summary> Get the containing folder</summary>
		IXPFolder getContainingFolder();
		
		/// <summary> Get the name of the selection list.
		/// </summary>
		System.String getName();
		
		/// <summary> Set the name of the selection list.</summary>
		void  setName(System.String name);
	}
}
