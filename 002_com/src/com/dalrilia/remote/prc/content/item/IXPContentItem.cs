using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.io;
using com.dalrilia.remote.prc.content.dataentrytemplate;
using com.dalrilia.remote.prc.content.folder;
using com.dalrilia.remote.prc.content.property;

namespace com.dalrilia.remote.prc.content.item
{
	
	/// <summary> IXPContentItem provides property accessors for a content item. As with all PRC objects, properties are
	/// cached throughout the life of the object and are only updated when <see cref="IXPContentItemManager.checkInItem"/> is called.
	/// Also, all properties stored in the database are cleared out when <see cref="IXPContentItemManager.checkInItem"/> is called.
	/// If the user wants to work with property values after calling <see cref="IXPContentItemManager.checkInItem"/> in the current
	/// instance, <see cref="com.dalrilia.remote.prc.content.item.IXPContentItemManager.checkOutItem"/> should be called after 
	/// these property values are stored in the PRC cache. In this case, even though the content item properties in the database are
	/// cleared out, those property values in the PRC cache are not.
	///
    ///<p> NOTE: You should never cache objects implementing this interface. Instead, obtain a new instance
    /// every time you need one - IXPContentItemManager performs its own caching of objects internally.</p>
	/// </summary>
	public interface IXPContentItem
	{
        /// <summary> 
		/// The data entry template used to setup this content item.
		/// </summary>
		/// <returns> the data entry template
		/// </returns>
		IXPDataEntryTemplate getDataEntryTemplate();
		
		/// <summary> 
		/// Get the flag that indicates whether this content item is currently
		/// checked out.
		/// </summary>
		/// <returns> true if the item is currently checked out
		/// </returns>
		System.Boolean isCheckedOut();
		
		/// <summary> 
		/// Get the user ID of the person that has this content item checked out.
		/// If the content item is not currently checked out (isCheckedOut returns false), this
		/// method throws a java.lang.IllegalStateException.
		/// </summary>
		/// <returns> the user ID of the person who has this content item checked out.
		/// </returns>
		int getCheckedOutUserID();
		
		
		/// <summary> 
		/// Get the flag that indicates whether this content item has been published
		/// in the past.
		/// </summary>
		/// <returns> true if the item has been published
		/// </returns>
		System.Boolean hasLastPublishedDate();
		
		
		/// <summary> 
		/// Get the user ID for the person that most recently published this content item.
		/// If the content item has not been published yet (hasLastPublishedDate returns false),
		/// returns -1. 		 
		/// </summary>
		/// <returns> the user ID of the person that most recently published this content item,
		/// or -1 if the content item has not been published yet.
		/// </returns>
		int getLastPublishedUserID();
		
		/// <summary> 
		/// Get the date this content item was last published. If the content item has not been
		/// published, this method throws a java.lang.IllegalStateException.
		/// </summary>
		/// <returns> the date this content item was last published
		/// </returns>
		XPDateTime getLastPublishedDate();
		
		
		/// <summary> 
		/// Get the flag that indicates whether this content item has been checked in  
		/// after creation.  Normally, the last checked in date is null until the content item  
		/// is checked in for the first time. 
		/// </summary>
		/// <returns> true if the item has been checked in
		/// </returns>
		System.Boolean hasLastModifiedDate();	
		
		
		/// <summary> 
		/// Get the last modified date. If the content item has not been checked in after
		/// creation, this method throws a java.lang.IllegalStateException.
		/// </summary>
		/// <returns> the date this content item was last checked in.
		/// </returns>
		XPDateTime getLastModifiedDate();
		
		
		/// <summary> 
		/// Get the flag that indicates whether this content item has been checked in
		/// after creation.
		/// Normally, the last checked in date is null until the content item 
		/// is checked in for the first time.
		/// </summary>
		/// <returns> true if the item has been checked in</returns>
		System.Boolean hasLastCheckedInDate();	
		
		
		/// <summary> 
		/// Get the date this content item was last checked in. If the content item
		/// has not been checked in after creation, this method throws a
		/// java.lang.IllegalStateException.
		/// </summary>
		/// <returns> the date this content item was last checked in.</returns>
		XPDateTime getLastCheckedInDate();
		
		/// <summary> 
		/// Retrieve the latest version for this content item. If the content item is
		/// not currently checked out, then this method returns the version of the content item 
		/// that is not checked out (just the regular version). If the 
		/// content item is currently checked out, this method returns the version of the content item
		/// that is currently checked out.
		///   
		/// Note: This method, getLatestVersionNumber(), may increment the version number
		/// of the latest version, if the latest version is currently checked out
		/// (isCheckedOut() == true)and the checkout version number flag is set.
		/// The checkout version number flag is set when a content item is being checked out
		/// by the checkOutItem() method.
		/// </summary>
		/// <returns> the version number of the latest content item.</returns>
		System.String getLatestVersionNumber();
		
		/// <summary> 
		/// Get the version comment for the latest checked in version of the content item.  
		/// 
		/// Note: This method, getLastCheckedInVersionComment(), uses the 
		/// getLatestVersionNumber() method.  This means that the latest version number
		/// might be incremented if the latest version of the content item is
		/// currently checked out.
		/// </summary>
		/// <returns> the version comment for the latest version of the content item.
		/// </returns>
		System.String getLastCheckedInVersionComment();
		
		/// <summary> 
		/// Get the flag that indicates whether this content item can be published.
		/// In order to be published, the content item must have at least one attached
		/// presentation template that can be published. Also, the content item must have been 
		/// checked in at least once.
		/// </summary>
		/// <returns> true if the item can be published</returns>
		System.Boolean isPublishable();
		
		/// <summary> 
		/// Get the flag that indicates whether this content item has been published.
		/// </summary>
		/// <returns> true if the item has been published</returns>
		System.Boolean isPublished();
		
		
		/// <summary> 
		/// Get the flag that indicates whether this content item has expired.
		/// </summary>
		/// <returns> true if the item has expired</returns>
		System.Boolean isExpired();
		
		
		/// <summary> 
		/// The URL that is used to check out and edit the content item in the Content Management 
		/// Server
		/// </summary>
		/// <returns> the set of URL parameters</returns>
		System.String getEditorURL();
		
	
		/// <summary> 
		/// Get the URL that is used to display the preview of the content item within the Content 
		/// Management Server.
		/// </summary>
		/// <returns> the set of URL parameters for a preview</returns>
		System.String getPreviewURL();
		
		
		/// <summary> 
		/// Get the URL that is used to display this content item within Dalrilia Portal</summary>
		/// <returns> the set of URL parameters that reference this content item for publishing
		/// from Dalrilia Portal</returns>
		System.String getPublishURL();
		
		
		/// <summary> 
		/// Gets the name of the content item.
		/// </summary>
		/// <returns> content item name</returns>
		System.String getName();
		
		
		/// <summary> 
		/// Sets the name of the content item.
		/// </summary>
		/// <param name="name">new content item name</param>
		void  setName(System.String name);
		
		
		/// <summary> 
		/// Gets the UUID of the content item.
		/// </summary>
		/// <returns> The UUID of the content item.
		/// </returns>
		System.String getUUID();
		
		
		/// <summary>
		/// Get the containing folder
		/// </summary>
		/// <returns> Containing folder</returns>
		IXPFolder getContainingFolder(); 
		
		
		/// <summary> 
		/// Get an array of all the properties that were attached to the data entry
		/// template when this content item was created.
		/// </summary>
		/// <returns> Array of properties</returns>
		IXPBaseProperty[] getAllProperties();
		
		
		/// <summary> 
		/// Get the property with the given name that is attached to this content item's data entry template.
		/// </summary>
		/// <returns> Property with the given name</returns>
		IXPBaseProperty getProperty(System.String name);
		
		
		/// <summary>
		/// Check if a property has a value or has not been set..
		/// </summary>
		/// <returns> Has value set</returns>
		System.Boolean hasPropertyValue(IXPBaseProperty property);
		
		
		/// <summary>
		/// Get the string value of a line of text property. This method applies to line of text
		/// properties and contact properties, which are displayed as a line of text.
		/// </summary>
		/// <param name="textLineProperty">textLineProperty</param>
		/// <returns> property value</returns>
		System.String getTextLinePropertyValue(IXPBaseProperty textLineProperty);
		
		
		/// <summary>
		/// Get the string value of a block of text property. This method applies to block of text
		/// properties, rich text properties, and HTML properties, since all are
		/// displayed as a block of text. To get a well formed HTML string from a rich text property,
		/// surrounding the string with an HTML <BODY></BODY> tag is recommended.
		/// </summary>
		/// <param name="textBlockProperty">textBlockProperty</param>
		/// <returns>property value</returns>
		System.String getTextBlockPropertyValue(IXPBaseProperty textBlockProperty);
		
		
		/// <summary>
		/// Get the integer value of an integer property.
		/// </summary>
		/// <param name="integerProperty">integerProperty</param>
		/// <returns>property value</returns>
		int getIntegerPropertyValue(IXPBaseProperty integerProperty);
		
		
		/// <summary>
		/// Get the double value of a double property.
		/// </summary>
		/// <param name="doubleProperty">doubleProperty</param>
		/// <returns>property value</returns>
		double getDoublePropertyValue(IXPBaseProperty doubleProperty);
		
		
		/// <summary>
		/// Get the boolean value of a boolean property.
		/// </summary>
		/// <param name="booleanProperty">booleanProperty</param>
		/// <returns>property value</returns>
		System.Boolean getBooleanPropertyValue(IXPBaseProperty booleanProperty);
		
		
		/// <summary>
		/// Get the date value of a date property.
		/// </summary>
		/// <param name="dateProperty">dateProperty</param>
		/// <returns>property value</returns>
		XPDateTime getDatePropertyValue(IXPBaseProperty dateProperty);
		
		
		/// <summary>
		/// Get the content item that is referenced by an item reference property.
		/// </summary>
		/// <param name="itemRefProperty">itemRefProperty</param>
		/// <returns>property value</returns>
		IXPContentItem getItemReferencePropertyValue(IXPBaseProperty itemRefProperty);
		
		
		/// <summary>
		/// Get the array of content items that compose an item collection.
		/// </summary>
		/// <param name="collectionProperty">item collection property</param>
		/// <returns>array of content items</returns>
		IXPContentItem[] getItemCollectionPropertyValue(IXPBaseProperty collectionProperty);
		
		
		/// <summary>
		/// Get an input stream to retrieve the contents of a file property.
		/// </summary>
		/// <param name="fileProperty">fileProperty</param>
		/// <returns>input stream</returns>
		XPInputStream getFilePropertyValue(IXPBaseProperty fileProperty);
		
		
		/// <summary>
		/// Get input stream to retrieve the contents of an image property.
		/// </summary>
		/// <param name="imageProperty">imageProperty</param>
		/// <returns>input stream</returns>
		XPInputStream getImagePropertyValue(IXPBaseProperty imageProperty);
		
		
		/// <summary>
		/// Get string value of selection list property
		/// </summary>
		/// <param name="selectionListProperty"> selection list property</param>
		/// <returns>property value</returns>
		System.String getSelectionListPropertyValue(IXPBaseProperty selectionListProperty);
		
		
		/// <summary>
		/// Set the string value of a text line property. This method is applicable to text line properties and
		/// contact properties, which are displayed as text lines. Setting a property value does not change
		/// what is in the database until the content item is checked in using the checkInItem() method.
		/// </summary>
		/// <param name="textLineProperty">textLineProperty</param>
		/// <param name="value">property value</param>
		void  setTextLinePropertyValue(IXPBaseProperty textLineProperty, System.String value);
		
		
		/// <summary>
		/// Set the string value of a text block property. This method is applicable to text block, rich text,
		/// and HTML properties, which are all displayed as text blocks. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="textBlockProperty">textBlockProperty</param>
		/// <param name="value">property value</param>
		void  setTextBlockPropertyValue(IXPBaseProperty textBlockProperty, System.String value);
		
		
		/// <summary>
		/// Set the integer value of an integer property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="integerProperty">integerProperty</param>
		/// <param name="value">property value</param>
		void  setIntegerPropertyValue(IXPBaseProperty integerProperty, int value);
		
		
		/// <summary>
		/// Set the double value of a double property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="doubleProperty">doubleProperty</param>
		/// <param name="value">property value</param>
		void  setDoublePropertyValue(IXPBaseProperty doubleProperty, double value);
		
		
		/// <summary>
		/// Set the boolean value of a boolean property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="booleanProperty">booleanProperty</param>
		/// <param name="value">property value</param>
		void  setBooleanPropertyValue(IXPBaseProperty booleanProperty, System.Boolean value);
		
		
		/// <summary>
		/// Set the date value of a date property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="dateProperty">dateProperty</param>
		/// <param name="value">property value</param>
		void  setDatePropertyValue(IXPBaseProperty dateProperty, XPDateTime value);
		
		
		/// <summary>
		/// Set the content item that is referenced by an item reference property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="itemRefProperty">itemRefProperty</param>
		/// <param name="contentItem">property value</param>
		void  setItemReferencePropertyValue(IXPBaseProperty itemRefProperty, IXPContentItem contentItem);
		
		
		/// <summary>
		/// Set the content items that compose an item collection. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="collectionProperty">collectionProperty</param>
		/// <param name="contentItems">array of property values</param>
		void  setItemCollectionPropertyValue(IXPBaseProperty collectionProperty, IXPContentItem[] contentItems);
		
		
		/// <summary>
		/// Set the value of a file property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="fileProperty">fileProperty</param>
		/// <param name="fileName">file property file name</param>
		/// <param name="value">file data</param>
		void  setFilePropertyValue(IXPBaseProperty fileProperty, System.String fileName, XPInputStream value);
		
		
		/// <summary>
		/// Set the string value of a selection list property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="selectionListProperty">selectionListProperty</param>
		/// <param name="selectionListValue">property value</param>
		void  setSelectionListPropertyValue(IXPBaseProperty selectionListProperty, System.String selectionListValue);
	
		
		
		/// <summary>
		/// Set the value of an image property. Setting a property value
		/// does not change what is in the database until the content item is checked in using the checkInItem()
		/// method.
		/// </summary>
		/// <param name="imageProperty">image property</param>
		/// <param name="imageName">image property file name</param>
		/// <param name="value">image data</param>
		void  setImagePropertyValue(IXPBaseProperty imageProperty, System.String imageName, XPInputStream value);
		
		
		/// <summary>
		/// Retrieve image height for image properties.
		/// </summary>
		/// <param name="imageProperty">image property</param>
		/// <returns>height of image</returns>
		int getImageHeight(IXPBaseProperty imageProperty);
		
		
		/// <summary>
		/// Retrieve image width for image properties.
		/// </summary>
		/// <param name="imageProperty">image property</param>
		/// <returns>width of image</returns>
		int getImageWidth(IXPBaseProperty imageProperty);
		
		
		/// <summary>
		/// Retrieve the filename for a file property.
		/// </summary>
		/// <param name="fileProperty">file property</param>
		/// <returns>filename for file</returns>
		System.String getFileName(IXPBaseProperty fileProperty);
		
		 
		/// <summary>
		/// Retrieve image name for image properties.
		/// </summary>
		/// <param name="imageProperty">image property</param>
		/// <returns>image name</returns>
		System.String getImageName(IXPBaseProperty imageProperty);
		
		
		
		/// <summary>
		/// Get the PortletID for the portlet associated with the content item.
		/// </summary>
		/// <returns>the associated portlet ID</returns>
		int getAssociatedPortletID();
		
		/// <summary>
		/// Set the PortletID for the portlet to be associated with the content item.
		/// </summary>
		/// <param name="portletID">portlet ID to be associated with the content item</param>
		void setAssociatedPortletID(int portletID);
		
		
		/// <summary>
		/// Removes the associated PortletID from the content item.
		/// </summary>
		void clearAssociatedPortletID();
    }
}
