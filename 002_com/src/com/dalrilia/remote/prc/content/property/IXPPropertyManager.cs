using System;
using com.dalrilia.remote.prc.content.selectionlist;

namespace com.dalrilia.remote.prc.content.property
{
	
	/// <summary> 
	/// IXPPropertyManager allows for the creation of new properties.
	/// <p>
	/// NOTE: The physical data structure for a property separates the name/description of the
	/// property from the property's value. Each type of IXPBaseProperty has an associated 
	/// property value stored in a separate database table.  Thus, the attributes listed in this
	/// object are the name and description of the property only, not it's property value.
	/// </p>
	/// </summary>
	public interface IXPPropertyManager
	{
		/// <summary>
		/// Every factory returns an unattached property holding only its name and description;
		/// values are stored apart and set on a content item.
		/// </summary>
		IXPTextLineProperty createTextLineProperty(System.String name, System.String description);
		IXPTextBlockProperty createTextBlockProperty(System.String name, System.String description);
		IXPIntegerProperty createIntegerProperty(System.String name, System.String description);
		IXPDoubleProperty createDoubleProperty(System.String name, System.String description);
		IXPBooleanProperty createBooleanProperty(System.String name, System.String description);
		IXPDateProperty createDateProperty(System.String name, System.String description);
		/// <summary>
		/// Item references point to a single content item.
		/// </summary>
		IXPItemReferenceProperty createItemReferenceProperty(System.String name, System.String description);
		/// <summary>
		/// Item collections hold an array of content items.
		/// </summary>
		IXPItemCollectionProperty createItemCollectionProperty(System.String name, System.String description);
		IXPFileProperty createFileProperty(System.String name, System.String description);
		/// <summary>
		/// File and image properties hold binary data read back through input streams.
		/// </summary>
		IXPImageProperty createImageProperty(System.String name, System.String description);
		/// <summary>
		/// Only selection list properties need an extra argument, the list that supplies their
		/// allowed values.
		/// </summary>
		IXPSelectionListProperty createSelectionListProperty(System.String name, System.String description, IXPSelectionList selectionList);
	}
}
