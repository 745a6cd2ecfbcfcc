/*
 * Factory for content property definitions, one Create method per value kind. Each returns a
 * kind-specific property interface that the caller can pass wherever IBaseProperty is expected,
 * such as IDataEntryTemplate.AddProperty or the IContentItem getters and setters.
 */
using Dalrilia.Remote.PRC.Content.SelectionList;

namespace Dalrilia.Remote.PRC.Content.Property
{
	public interface IPropertyManager
	{
		IBooleanProperty CreateBooleanProperty(string name, string description);
		IDateProperty CreateDateProperty(string name, string description);
		IDoubleProperty CreateDoubleProperty(string name, string description);
		IFileProperty CreateFileProperty(string name, string description);
		IImageProperty CreateImageProperty(string name, string description);
		IIntegerProperty CreateIntegerProperty(string name, string description);
		IItemCollectionProperty CreateItemCollectionProperty(string name, string description);
		IItemReferenceProperty CreateItemReferenceProperty(string name, string description);
		/// <summary>
		/// The one factory method with a third argument: the selection list that supplies the
		/// property's allowed values.
		/// </summary>
		ISelectionListProperty CreateSelectionListProperty(string name, string description, Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList selectionList);
		ITextBlockProperty CreateTextBlockProperty(string name, string description);
		ITextLineProperty CreateTextLineProperty(string name, string description);
	}

}
