/*
 * Selection list property, which adds get and set access to the list it draws values from.
 */
using Dalrilia.Remote.PRC.Content.SelectionList;

namespace Dalrilia.Remote.PRC.Content.Property
{
	public interface ISelectionListProperty: Dalrilia.Remote.PRC.Content.Property.IBaseProperty
	{
		void SetSelectionList(Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList selectionList);
		Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList GetSelectionList();
	}

}
