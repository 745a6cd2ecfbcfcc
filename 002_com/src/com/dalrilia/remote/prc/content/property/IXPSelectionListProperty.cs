using com.dalrilia.remote.prc.content.selectionlist;

namespace com.dalrilia.remote.prc.content.property
{
	/// <summary> 
	/// IXPSelectionListProperty is a property that has an associated IXPSelectionList.
	/// </summary>
	public interface IXPSelectionListProperty:IXPBaseProperty
	{
		/// <summary>
		/// The selection list can be swapped after creation through setSelectionList.
		/// </summary>
		IXPSelectionList getSelectionList();
		void  setSelectionList(IXPSelectionList selectionList);
	}
}
