/*
 * Content item contract: a named, UUID-identified item in a folder, built on a data entry
 * template. It exposes check-out, versioning and publishing state, and typed getters and setters
 * for property values. Each property value is read or written by passing the IBaseProperty that
 * names it, usually one obtained from GetAllProperties or GetProperty.
 */
using System;
using System.IO;
using Dalrilia.Remote.PRC.Content.DataEntryTemplate;
using Dalrilia.Remote.PRC.Content.Folder;
using Dalrilia.Remote.PRC.Content.Property;

namespace Dalrilia.Remote.PRC.Content.Item
{
	public interface IContentItem
	{
		string UUID {get;}
		/// <summary>
		/// An item holds a single associated portlet ID, read, set and cleared through this method
		/// and its neighbours.
		/// </summary>
		void ClearAssociatedPortletID();
		int GetAssociatedPortletID();
		/// <summary>
		/// Check-out state; CheckedOutUserID identifies the holder of the check-out.
		/// </summary>
		bool CheckedOut {get;}
		int CheckedOutUserID {get;}
		string EditorURL {get;}
		bool Expired {get;}
		Dalrilia.Remote.PRC.Content.Folder.IFolder GetContainingFolder();
		Dalrilia.Remote.PRC.Content.DataEntryTemplate.IDataEntryTemplate GetDataEntryTemplate();
		/// <summary>
		/// DateTime is a non-nullable value type, so these dates cannot show absence;
		/// HasLastCheckedInDate, HasLastModifiedDate and HasLastPublishedDate report whether each
		/// date exists.
		/// </summary>
		DateTime LastCheckedInDate {get;}
		string LastCheckedInVersionComment {get;}
		DateTime LastModifiedDate {get;}
		DateTime LastPublishedDate {get;}
		int LastPublishedUserID {get;}
		/// <summary>
		/// The version number is a string, not a numeric counter.
		/// </summary>
		string LatestVersionNumber {get;}
		string Name {get;set;}
		string PreviewURL {get;}
		string PublishURL {get;}
		bool Publishable {get;}
		bool Published {get;}
		Dalrilia.Remote.PRC.Content.Property.IBaseProperty[] GetAllProperties();
		/// <summary>
		/// Every typed getter takes a plain IBaseProperty, so the compiler does not check that the
		/// getter matches the property's kind; the caller chooses the matching method.
		/// </summary>
		bool GetBooleanPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty booleanProperty);
		/// <summary>
		/// Getters for bool, DateTime, double and int return value types that cannot be null, so
		/// HasPropertyValue is the way to tell an unset value apart.
		/// </summary>
		DateTime GetDatePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty dateProperty);
		double GetDoublePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty doubleProperty);
		/// <summary>
		/// File properties are read in two parts, the file name and the content stream.
		/// </summary>
		string GetFileName(Dalrilia.Remote.PRC.Content.Property.IBaseProperty fileProperty);
		Stream GetFilePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty fileProperty);
		/// <summary>
		/// Image properties are read as separate parts: height, width, name and content stream.
		/// </summary>
		int GetImageHeight(Dalrilia.Remote.PRC.Content.Property.IBaseProperty imageProperty);
		string GetImageName(Dalrilia.Remote.PRC.Content.Property.IBaseProperty imageProperty);
		Stream GetImagePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty imageProperty);
		int GetImageWidth(Dalrilia.Remote.PRC.Content.Property.IBaseProperty imageProperty);
		int GetIntegerPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty integerProperty);
		/// <summary>
		/// A collection property yields an array of items, while a reference property yields one
		/// item.
		/// </summary>
		Dalrilia.Remote.PRC.Content.Item.IContentItem[] GetItemCollectionPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty collectionProperty);
		Dalrilia.Remote.PRC.Content.Item.IContentItem GetItemReferencePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty itemRefProperty);
		Dalrilia.Remote.PRC.Content.Property.IBaseProperty GetProperty(string name);
		/// <summary>
		/// Selection list values are read and written as strings.
		/// </summary>
		string GetSelectionListPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty selectionListProperty);
		string GetTextBlockPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty textBlockProperty);
		string GetTextLinePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty textLineProperty);
		bool HasLastCheckedInDate();
		bool HasLastModifiedDate();
		bool HasLastPublishedDate();
		bool HasPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty property);
		void SetAssociatedPortletID(int portletID);
		/// <summary>
		/// The setters mirror the getters one for one and take the same IBaseProperty key.
		/// </summary>
		void SetBooleanPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty booleanProperty, bool value);
		void SetDatePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty dateProperty, DateTime value);
		void SetDoublePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty doubleProperty, double value);
		/// <summary>
		/// File and image setters take the name together with the stream, matching the separate
		/// name and stream getters.
		/// </summary>
		void SetFilePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty fileProperty, string fileName, Stream value);
		void SetImagePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty imageProperty, string imageName, Stream value);
		void SetIntegerPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty integerProperty, int value);
		void SetItemCollectionPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty collectionProperty, Dalrilia.Remote.PRC.Content.Item.IContentItem[] contentItems);
		void SetItemReferencePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty itemRefProperty, Dalrilia.Remote.PRC.Content.Item.IContentItem contentItem);
		void SetSelectionListPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty selectionListProperty, string selectionListValue);
		void SetTextBlockPropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty textBlockProperty, string value);
		void SetTextLinePropertyValue(Dalrilia.Remote.PRC.Content.Property.IBaseProperty textLineProperty, string value);
	}

}
