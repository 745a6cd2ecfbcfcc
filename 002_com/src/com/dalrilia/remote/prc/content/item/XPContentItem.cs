namespace com.dalrilia.remote.prc.content.item
{
	using XPArgumentValidator = com.dalrilia.remote.prc.content.util.XPArgumentValidator;
	using XPDataEntryTemplate = com.dalrilia.remote.prc.content.dataentrytemplate.XPDataEntryTemplate;
	using IXPDataEntryTemplate = com.dalrilia.remote.prc.content.dataentrytemplate.IXPDataEntryTemplate;
	using IXPContentFolderManager = com.dalrilia.remote.prc.content.folder.IXPFolderManager;
	using IXPFolder = com.dalrilia.remote.prc.content.folder.IXPFolder;
	using IXPBaseProperty = com.dalrilia.remote.prc.content.property.IXPBaseProperty;
	using XPBaseProperty = com.dalrilia.remote.prc.content.property.XPBaseProperty;
	using XPBooleanProperty = com.dalrilia.remote.prc.content.property.XPBooleanProperty;
	using XPDateProperty = com.dalrilia.remote.prc.content.property.XPDateProperty;
	using XPDoubleProperty = com.dalrilia.remote.prc.content.property.XPDoubleProperty;
	using XPFileProperty = com.dalrilia.remote.prc.content.property.XPFileProperty;
	using XPImageProperty = com.dalrilia.remote.prc.content.property.XPImageProperty;
	using XPIntegerProperty = com.dalrilia.remote.prc.content.property.XPIntegerProperty;
	using XPItemCollectionProperty = com.dalrilia.remote.prc.content.property.XPItemCollectionProperty;
	using XPItemReferenceProperty = com.dalrilia.remote.prc.content.property.XPItemReferenceProperty;
	using XPSelectionListProperty = com.dalrilia.remote.prc.content.property.XPSelectionListProperty;
	using XPTextBlockProperty = com.dalrilia.remote.prc.content.property.XPTextBlockProperty;
	using XPTextLineProperty = com.dalrilia.remote.prc.content.property.XPTextLineProperty;
	using IXPContentDataEntryTemplateProcedures = com.dalrilia.remote.prc.content.transport.client.IXPContentDataEntryTemplateProcedures;
	using IXPContentItemProcedures = com.dalrilia.remote.prc.content.transport.client.IXPContentItemProcedures;
	using XPImagePropertyValueContainer = com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer;
	using XPProceduralExceptionTranslationPolicy = com.dalrilia.remote.prc.content.util.XPProceduralExceptionTranslationPolicy;
	using XPPrimitiveConvertor = com.dalrilia.remote.prc.content.util.XPPrimitiveConvertor;
	using com.dalrilia.openfoundation.@extension;
	using XPInputStream = com.dalrilia.openfoundation.io.XPInputStream;
	using XPDateTime = com.dalrilia.openfoundation.util.XPDateTime;
	using com.dalrilia.openfoundation.util;
	using XPStringUtility = com.dalrilia.openfoundation.util.XPStringUtility;
	using com.dalrilia.remote.rat;
	using XPRemoteSession = com.dalrilia.remote.prc.xp.XPRemoteSession;
	using System;

	/// 
	/// <summary>
	/// XPContentItem is a base class that is used as a base interface for the 
	/// Various content item types that constitute PCM 10
	/// It provides all the necessary fields and methods that need to be
	/// extended by sub-classes to make up specific content item implementations
	/// 
	/// </summary>

	public class XPContentItem : XPAbstractPersistent, IXPContentItem
	{
		/// <summary>
		/// INVALID_ID is used to represent an Invalid ID
		/// </summary>
		private const int INVALID_ID = - 1;

		/// <summary>
		/// INITIAL_VERSION_NUMBER is used to represent the Initial Version for a 
		/// Content Item that is created.
		/// </summary>
		private const string INITIAL_VERSION_NUMBER = "1";

		/// <summary>
		/// INVALID_PORTLET_ID is used to represent an Invalid Portlet ID
		/// </summary>
		private const int INVALID_PORTLET_ID = 0;

		/// <summary>
		/// Name of item
		/// </summary>
		private string name;

		/// <summary>
		/// UUID of the contentItem
		/// </summary>
		private string UUID;

		/// <summary>
		/// This is the UUID that represents the folder in which this Content Item is
		/// stored
		/// </summary>
		private string containingFolderUUID;

		/// <summary>
		/// This represents the DataEntryTemplate that is being used to present data
		/// </summary>
		private string dataEntryTemplateUUID;

		/// <summary>
		/// This object is used to store the contents contained within the Content Item
		/// that was just retrieved from the CMS
		/// This is a hashtable that stores the BaseProperty and the PropertyValue for
		/// the BaseProperty
		/// </summary>
		private XPHashtable propertyValueMap;

		/// <summary>
		/// Hashtable that stores all file and image properties(full-fledged objects).
		/// </summary>
		private XPHashtable fileAndImagePropertyValueMap;

		/// <summary>
		/// Preview URL reference to access the content item
		/// </summary>
		private string previewURL;

		/// <summary>
		/// Publish URL reference to access the Published Content Item
		/// </summary>
		private string publishURL;

		/// <summary>
		/// If this item has been checked-out, then this refers to the User-ID that has
		/// checked out an item
		/// if the content item was not checked out, then this will be set to -1
		/// </summary>
		private int checkedOutUserID;

		/// <summary>
		/// If this item has been published, then this refers to the user-ID that has
		/// published an item
		/// if the content item was not published, then this will be set to -1
		/// </summary>
		private int lastPublishedUserID;

		/// <summary>
		/// Represents the URL through which this content item can be edited
		/// </summary>
		private string editorURL;

		/// <summary>
		/// Represents the Latest Version Number of the Content Item
		/// </summary>
		private string latestVersionNumber;

		/// <summary>
		/// Represents the comment that was added when the content item was last
		/// checked-in
		/// </summary>
		private string lastCheckedInVersionComment;

		/// <summary>
		/// Represents the Check Out State of the current Content Item
		/// </summary>
		private bool checkedOut;

		/// <summary>
		/// Represents if the current Content Item is Publishable or not
		/// </summary>
		private bool publishable;

		/// <summary>
		/// Represents if the current Content Item is expired or not
		/// </summary>
		private bool expired;

		/// <summary>
		/// Represents if the current Content Item is Published or not
		/// </summary>
		private bool currentlyPublished;

		/// <summary>
		/// Represents the Date on which the content item was last checked-in
		/// </summary>
		private XPDateTime lastCheckedInDate;

		/// <summary>
		/// Represents the Date on which the content item was modified
		/// </summary>
		private XPDateTime lastModifiedDate;

		/// <summary>
		/// Represents the Last Published Date of the content item
		/// </summary>
		private XPDateTime lastPublishedDate;

		/// <summary>
		/// This variable holds the Associated portlet ID for this Content Item
		/// </summary>
		private int associatedPortletID;

		/// <summary>
		/// Represents the remote session
		/// </summary>
		private XPRemoteSession session;

		/// <summary>
		/// Constructor for the Base Content Item. All the hash tables are
		/// initialized here. The value for this Content Item is not retrieved
		/// when this method is called.
		/// </summary>
		/// <param name="session"> This identifies the remote session</param>
		/// <param name="containingFolderUUID"> This is the UUID of the containing folder
		/// in which the content item is stored</param>
		/// <param name="dataEntryTemplateUUID"> This is the UUID of the DataEntryTemplate
		/// that is used to store content</param>
		public XPContentItem(XPRemoteSession session, string containingFolderUUID, string dataEntryTemplateUUID)
		{
			// The item starts with no UUID and empty maps. Property keys are added later by
			// setProperties or setCurrentFromTransport, and every setter rejects a property that
			// has not been added.
			this.session = session;
			this.dataEntryTemplateUUID = dataEntryTemplateUUID;
			this.containingFolderUUID = containingFolderUUID;
			propertyValueMap = new XPHashtable();
			fileAndImagePropertyValueMap = new XPHashtable();
			// INVALID_ID (-1) marks "no user" for the check-out and publish user IDs until a
			// transport read replaces them.
			this.checkedOutUserID = INVALID_ID;
			this.lastPublishedUserID = INVALID_ID;
			// 0 means "no associated portlet", which is the same value clearAssociatedPortletID
			// restores.
			associatedPortletID = INVALID_PORTLET_ID;
		}

		/// <summary>
		/// This values returns the DataEntryTemplate for the ContentItem
		/// 
		/// </summary>
		/// <returns> DataEntryTemplate the Template this content item uses to store
		/// properties</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.INVALID_DATAENTRYTEMPLATEUUID </exception>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKIN_STATE </exception>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.INVALID_SESSION_CALL </exception>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ERROR_IN_REMOTE_SERVER </exception>
		/// <exception cref="NullPointerException"> Exception is thrown when the content
		/// item object or content item UUID is passed as null </exception>
		public virtual IXPDataEntryTemplate getDataEntryTemplate()
		{
			// checkNotNull on this never fails for an instance call. The effective precondition is
			// a non-null UUID, which getUUID itself only returns once the item is live.
			XPArgumentValidator.checkNotNull(this, "content item");
			XPArgumentValidator.checkNotNull(getUUID(), "content item UUID");

			checkStateLive();

			IXPContentDataEntryTemplateProcedures dataEntryTemplateProcedures = session.getContentDataEntryTemplateProcedures();

			XPDataEntryTemplate dataEntryTemplate = null;

			try
			{
				// The template is fetched from the server on every call, so repeated calls make
				// repeated remote requests.
				com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate deTemplate = dataEntryTemplateProcedures.getDataEntryTemplate(session.getLoginToken(), dataEntryTemplateUUID);
				dataEntryTemplate = XPDataEntryTemplate.fromTransport(session, deTemplate);
			}
			catch (System.Exception e)
			{
				// Any exception from the remote call, including transport faults, is converted to
				// an XPException by the translation policy before being rethrown.
				com.dalrilia.openfoundation.util.XPException pbe = XPProceduralExceptionTranslationPolicy.translate(e);
                throw pbe;
			}

			return dataEntryTemplate;
		}

		/// <summary>
		/// This method returns the CheckedOut state of this content item
		/// 
		/// </summary>
		/// <returns> boolean represents the check out state of the content item
		/// true if the content item is checked-out, false if its not checked-out</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKIN_STATE </exception>
		public virtual bool isCheckedOut()
		{
			checkStateNotDeleted();
			return checkedOut;
		}

		/// <summary>
		/// This method returns the User ID of the user who has checked out this
		/// content item
		/// 
		/// </summary>
		/// <returns> integer represents the User ID of the user who checked out an item</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKOUT_STATE </exception>
		public virtual int getCheckedOutUserID()
		{
			checkStateLive();
			// The ID is returned only while the item is checked out. Otherwise the call throws
			// instead of returning -1.
			checkItemInCheckOutState();
			return checkedOutUserID;
		}

		/// <summary>
		/// This method returns true if this content item has a last published date
		/// </summary>
		/// <returns> boolean represents if this content item has a Last Published
		/// Date </returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKIN_STATE </exception>
		public virtual bool hasLastPublishedDate()
		{
			checkStateNotDeleted();
			// Unlike getLastPublishedDate, this requires only "not deleted", so it can be called
			// on a new item to test before calling the live-only getter.
			return ! object.ReferenceEquals(lastPublishedDate, null);
		}

		/// <summary>
		/// This method returns the User ID of the user who has published this
		/// content item
		/// </summary>
		/// <returns> integer represents the User ID of the user who last published an
		/// item</returns>
		/// <exception cref="XPException"> with an error code: ErrorCodes.ITEM_NOT_PUBLISHED </exception>
		public virtual int getLastPublishedUserID()
		{
			checkStateLive();
			// Being published is judged by the last published date being set, not by the
			// currentlyPublished flag. An item published once and later withdrawn still passes
			// this check.
			checkItemBeenPublished();
			return lastPublishedUserID;
		}

		/// <summary>
		/// if the Content Item has been Published, returns the Last Published Date
		/// </summary>
		/// <returns> getLastPublishedDate represents the date on which this content 
		/// item was last published</returns>
		/// <exception cref="XPException"> with an error code: ErrorCodes.ITEM_NOT_PUBLISHED </exception>
		public virtual XPDateTime getLastPublishedDate()
		{
			checkStateLive();
			checkItemBeenPublished();
			return lastPublishedDate;
		}

		/// <summary>
		/// Returns true if this content item has a modified date (all live content
		/// items have a modified date)
		/// </summary>
		/// <returns> boolean represents if this content item has a Last Modified Date </returns>
		public virtual bool hasLastModifiedDate()
		{
			checkStateNotDeleted();
			return ! object.ReferenceEquals(lastModifiedDate, null);
		}

		/// <summary>
		/// This method returns the date on which this content item was modified
		/// </summary>
		/// <returns> getLastModifiedDate represents the date on which this content item
		/// was last modified</returns>
		public virtual XPDateTime getLastModifiedDate()
		{
			checkStateLive();
			return lastModifiedDate;
		}

		/// <summary>
		/// Returns true if this content item has a last checked-in date
		/// </summary>
		/// <returns> boolean represents if this content item has a Last CheckedIn Date </returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKIN_STATE </exception>
		public virtual bool hasLastCheckedInDate()
		{
			checkStateNotDeleted();
			return ! object.ReferenceEquals(lastCheckedInDate, null);
		}

		/// <summary>
		/// if the Content Item has been checked-in at least once, returns the Last
		/// CheckedIn Date
		/// </summary>
		/// <returns> getLastCheckedInDate represents the date on which this content item
		/// was last checked-in.</returns>
		/// <exception cref="XPException"> with an error code: ErrorCodes.ITEM_NOT_CHECKED_IN </exception>
		public virtual XPDateTime getLastCheckedInDate()
		{
			checkStateLive();
			// This throws if the item has never been checked in, meaning lastCheckedInDate is
			// null.
			checkItemBeenCheckedIn();
			return lastCheckedInDate;
		}

		/// <summary>
		/// This method returns the Latest Version Number of the Content Item
		/// </summary>
		/// <returns> getLatestVersionNumber represents the latest version number of the
		/// content item.</returns>
		public virtual string getLatestVersionNumber()
		{
			checkStateNotDeleted();

			// A new item has no server version yet, so it always reports "1". The field is also
			// overwritten, and toTransport sends this value for a new item only after this getter
			// has run.
			if (isStateNew())
			{
				// This is done for Backward compatibility
				latestVersionNumber = INITIAL_VERSION_NUMBER;
			}

			return latestVersionNumber;
		}

		/// <summary>
		/// This method returns the version comment that was added when the content item
		/// was last checked-in
		/// </summary>
		/// <returns> getLastCheckedInVersionComment returns the version comment that
		/// was added when the content item was last checked-in.</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_CHECKED_IN </exception>
		public virtual string getLastCheckedInVersionComment()
		{
			checkStateLive();
			checkItemBeenCheckedIn();
			return lastCheckedInVersionComment;
		}

		/// <summary>
		/// This method returns if a Content Item is Publishable or not
		/// </summary>
		/// <returns> true if item is publishable, false if item is not publishable</returns>
		public virtual bool isPublishable()
		{
			checkStateNotDeleted();
			return publishable;
		}

		/// <summary>
		/// This method returns if a Content Item is Published or not
		/// </summary>
		/// <returns> true if the content item is published, false if the content item is
		/// not published</returns>
		public virtual bool isPublished()
		{
			checkStateNotDeleted();
			return currentlyPublished;
		}

		/// <summary>
		/// This method returns true if a Content Item is expired
		/// </summary>
		/// <returns> true if item has expired, false if item is not expired</returns>
		public virtual bool isExpired()
		{
			checkStateNotDeleted();
			return expired;
		}

		/// <summary>
		/// This method returns the URL through which this Content Item can be edited
		/// </summary>
		/// <returns> getEditorURL represents the url through which this content item 
		/// can be edited</returns>
		public virtual string getEditorURL()
		{
			checkStateLive();
			return editorURL;
		}

		/// <summary>
		/// This method returns the Preview URL for a Content Item
		/// </summary>
		/// <returns> getPreviewURL represents the preview url through which this content
		/// item can be previewed</returns>
		public virtual string getPreviewURL()
		{
			checkStateLive();
			return previewURL;
		}

		/// <summary>
		/// This method returns the Published URL for a Content Item
		/// </summary>
		/// <returns> getPublishURL represents the url through which this content item
		/// can be accessed</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_IS_NOT_CURRENTLY_PUBLISHED </exception>
		public virtual string getPublishURL()
		{
			checkStateLive();
			// This requires currentlyPublished, which is stricter than checkItemBeenPublished. An
			// item that was published once but is no longer published fails here.
			checkIsPublished();
			return publishURL;
		}

		/// <summary>
		/// returns the name of the content item
		/// </summary>
		/// <returns> name returns the name of the content item</returns>
		public virtual string getName()
		{
			checkStateNotDeleted();
			return name;
		}

		/// <summary>
		/// Sets the name of the content item
		/// </summary>
		/// <param name="name"> The new name for the content item</param>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKOUT_STATE </exception>
		/// <exception cref="NullPointerException"> Exception is thrown when the name is
		/// passed as null</exception>
		/// <exception cref="XPException"> Exception is thrown when the name passed in
		/// is of zero length </exception>
		public virtual void setName(string name)
		{
			checkStateNotDeleted();
			// A new item has no check-out state, so it may be renamed directly. A live item must
			// be checked out first.
			if (isStateLive())
			{
				checkItemInCheckOutState();
			}
			// State checks run before argument checks, so a state error is reported even when the
			// name is also invalid.
			XPArgumentValidator.checkValidStringParam(name, "name");
			this.name = name;
		}

		/// <summary>
		/// This method returns the UUID of the Content Item
		/// </summary>
		/// <returns> UUID of the content item</returns>
		public virtual string getUUID()
		{
			checkStateLive();
			return UUID;
		}

		/// <summary>
		/// allows getting the parent folder. It contacts the CMS to retrieve the object.
		/// </summary>
		/// <returns> folder The folder to which this content item belongs</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.INVALID_SESSION_CALL </exception>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ERROR_IN_REMOTE_SERVER </exception>
		public virtual IXPFolder getContainingFolder()
		{
			checkStateLive();
			IXPFolder containingFolder = null;
			// Both the folder UUID and the folder fetched from the server must be non-null, or the
			// call throws.
			checkContainingFolderUUIDNotNull(containingFolderUUID);
			IXPContentFolderManager folderManager = session.getContentFactory().getFolderManager();
			// Each call contacts the server through the folder manager, and no result is cached on
			// this item.
			containingFolder = folderManager.getFolder(containingFolderUUID);
			checkContainingFolderNotNull(containingFolder);
			return containingFolder;
		}

		/// <summary>
		/// allows getting all the Content-Item's properties.
		/// </summary>
		/// <returns> properties  All the properties of this content Item</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKIN_STATE </exception>
		public virtual IXPBaseProperty[] getAllProperties()
		{
			checkStateNotDeleted();
			return getPropertiesAsArray();
		}

		/// <summary>
		/// allows getting a property by name.
		/// </summary>
		/// <param name="propName"> BaseProperty name to retrieve</param>
		/// <returns> BaseProperty that matches the input propName or null</returns>
		/// <exception cref="XPException"> with an error code:
		/// ErrorCodes.ITEM_NOT_IN_CHECKIN_STATE </exception>
		/// <exception cref="NullPointerException"> Exception is thrown when the
		/// propertyName is passed in as null</exception>
		public virtual IXPBaseProperty getProperty(string propName)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkNotNull(propName, "name");

			// The name is trimmed and compared without regard to case here. The loop over file and
			// image properties below compares the raw name exactly.
			string propertyName = XPStringUtility.Trim(propName);

			// Properties are scanned in propertyValueMap first. That map also holds file and image
			// keys, so matches for them are normally found in this loop.
			IXPDictionaryEnumerator propValueEnum = propertyValueMap.GetEnumerator();

			while (propValueEnum.MoveNext())
			{
				IXPDictionaryEntry de = propValueEnum.GetCurrentDictionaryEntry();
				IXPBaseProperty property = (IXPBaseProperty) de.GetKey();
				if (XPStringUtility.EqualsIgnoreCase(propertyName, property.getName()))
				{
					return property;
				}
			}

			IXPDictionaryEnumerator fileImagePropValueEnum = fileAndImagePropertyValueMap.GetEnumerator();
			while (fileImagePropValueEnum.MoveNext())
			{
				IXPDictionaryEntry de = fileImagePropValueEnum.GetCurrentDictionaryEntry();
				IXPBaseProperty property = (IXPBaseProperty) de.GetKey();
				if (propName.Equals(property.getName()))
				{
					return property;
				}
			}
			return null;
		}

		/// <summary>
		/// This method tells if this content item has the given property value.
		/// </summary>
		/// <param name="property">      The property for which to get the value.
		/// </param>
		/// <returns> True if the content has the property value, otherwise
		/// false.
		/// </returns>
		public virtual bool hasPropertyValue(IXPBaseProperty property)
		{
			checkStateNotDeleted();
			XPArgumentValidator.checkNotNull(property, "Base Property");
			// Asks only whether a value has been set. An unknown property throws rather than
			// returning false.
			checkMapContainsProperty(propertyValueMap, property);

			return ! object.ReferenceEquals(propertyValueMap.GetElement(property), null);
		}

		/// <summary>
		/// This is a type specific method to retrieve a text line property value by
		/// using the text line property.
		/// </summary>
		/// <param name="textLineProperty">      The text line property to retrieve value for
		/// </param>
		/// <returns> The text line property value.
		/// </returns>
		public virtual string getTextLinePropertyValue(IXPBaseProperty textLineProperty)
		{
			string propValue = checkStateAndArgument_ThenGetStringPropertyValue(textLineProperty, "Text Line Property", false, typeof(XPTextLineProperty));
			return propValue;
		}

		/// <summary>
		/// This is a type specific method to retrieve a text block property value by
		/// using the text block property.
		/// </summary>
		/// <param name="textBlockProperty">      The text block property to retrieve value for
		/// </param>
		/// <returns> The text block property value.
		/// </returns>
		public virtual string getTextBlockPropertyValue(IXPBaseProperty textBlockProperty)
		{
			string propValue = checkStateAndArgument_ThenGetStringPropertyValue(textBlockProperty, "Text Block Property", false, typeof(XPTextBlockProperty));
			return propValue;
		}

		/// <summary>
		/// This is a type specific method to retrieve an integer property value by
		/// using the integer property.
		/// </summary>
		/// <param name="integerProperty">      The integer property to retrieve value for
		/// </param>
		/// <returns> The integer property value.
		/// </returns>
		public virtual int getIntegerPropertyValue(IXPBaseProperty integerProperty)
		{
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(integerProperty, "Integer Property", false, typeof(XPIntegerProperty));
			return XPPrimitiveConvertor.getIntValue(propValue);
		}

		/// <summary>
		/// This is a type specific method to retrieve a double property value by
		/// using the double property.
		/// </summary>
		/// <param name="doubleProperty">      The double property to retrieve value for
		/// </param>
		/// <returns> The double property value.
		/// </returns>
		public virtual double getDoublePropertyValue(IXPBaseProperty doubleProperty)
		{
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(doubleProperty, "Double Property", false, typeof(XPDoubleProperty));
			return XPPrimitiveConvertor.getDoubleValue(propValue);
		}

		/// <summary>
		/// This is a type specific method to retrieve a boolean property value by
		/// using the boolean property.
		/// </summary>
		/// <param name="booleanProperty">      The boolean property to retrieve value for
		/// </param>
		/// <returns> The boolean property value.
		/// </returns>
		public virtual bool getBooleanPropertyValue(IXPBaseProperty booleanProperty)
		{
			// The type is checked here before the state check that follows, so a wrong property
			// type is reported even on a deleted item.
			checkInstanceOfProperty(booleanProperty, typeof(XPBooleanProperty));
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(booleanProperty, "Boolean Property", false, typeof(XPBooleanProperty));
			return XPPrimitiveConvertor.getBooleanValue(propValue);
		}

		/// <summary>
		/// This is a type specific method to retrieve a date property value by
		/// using the date property.
		/// </summary>
		/// <param name="dateProperty">      The date property to retrieve value for
		/// </param>
		/// <returns> The date property value.
		/// </returns>
		public virtual XPDateTime getDatePropertyValue(IXPBaseProperty dateProperty)
		{
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(dateProperty, "Date Property", false, typeof(XPDateProperty));
			// Date values are stored as XPDateTime, both by setDatePropertyValue and by the
			// transport read.
			return (XPDateTime) propValue;
		}

		/// <summary>
		/// This is a type specific method to retrieve an item reference property value by
		/// using the item reference property.
		/// </summary>
		/// <param name="itemRefProperty">      The item reference property to retrieve value for
		/// </param>
		/// <returns> The item reference property value.
		/// </returns>
		public virtual IXPContentItem getItemReferencePropertyValue(IXPBaseProperty itemRefProperty)
		{
			// The stored value is the referenced item's UUID. The item is looked up through the
			// content item manager on each call.
			string contentUUID = checkStateAndArgument_ThenGetStringPropertyValue(itemRefProperty, "Item Reference Property", true, typeof(XPItemReferenceProperty));
			IXPContentItemManager ctItemManager = session.getContentFactory().getContentItemManager();
			IXPContentItem referencedItem = ctItemManager.getContentItem(contentUUID);
			return referencedItem;
		}

		/// <summary>
		/// This is a type specific method to retrieve an item collection property value by
		/// using the item collection property.
		/// </summary>
		/// <param name="collectionProperty">      The item collection property to retrieve value for
		/// </param>
		/// <returns> The item collection property value.
		/// </returns>
		public virtual IXPContentItem[] getItemCollectionPropertyValue(IXPBaseProperty collectionProperty)
		{
			object propValues = checkStateAndArgument_ThenGetRawPropertyValue(collectionProperty, "Item Collection Property", true, typeof(XPItemCollectionProperty));
			// The stored value is an array of UUIDs. Items are fetched one by one in the same
			// order, so n references cost n lookups.
			string[] contentUUIDs = XPPrimitiveConvertor.getStrings(propValues);
			IXPContentItemManager ctItemManager = session.getContentFactory().getContentItemManager();
			IXPContentItem[] referencedItems = new IXPContentItem[contentUUIDs.Length];
			for (int itemI = 0; itemI <contentUUIDs.Length; itemI++)
			{
				referencedItems[itemI] = ctItemManager.getContentItem(contentUUIDs[itemI]);
			}
			return referencedItems;
		}

		/// <summary>
		/// This is a type specific method to retrieve a file property value by
		/// using the file property.
		/// </summary>
		/// <param name="fileProperty">      The file property to retrieve value for
		/// </param>
		/// <returns> The file property value.
		/// </returns>
		public virtual XPInputStream getFilePropertyValue(IXPBaseProperty fileProperty)
		{
			// The live state is required because the content is fetched from the server by this
			// item's UUID and the property name.
			checkStateAndArgumentForGetPropertyValue(fileProperty, "File Property", true, typeof(XPFileProperty));
			com.dalrilia.openfoundation.@extension.XPDependencyChecker.checkWebServicesEnhancements2Available();

			checkMapContainsProperty(propertyValueMap, fileProperty);
			// The file name in propertyValueMap must be set. Otherwise this throws "Property is
			// not set" before any server call is made.
			checkMapContainsValue(propertyValueMap, fileProperty);
			IXPContentItemProcedures itemProcedures = session.getContentItemProcedures();

			XPInputStream inputStream = null;

			try
			{
				// The stream always comes from the server, so a stream passed to
				// setFilePropertyValue and not yet saved is not returned here.
				XPBinaryContainer bc = itemProcedures.getFileOrImagePropertyValue(session.getLoginToken(), UUID, fileProperty.getName());
				inputStream = bc.retrieveInputStream();
			}
			catch (Exception e)
			{
				// Any exception from the server call or the stream retrieval is rethrown as the
				// translated XPException.
				com.dalrilia.openfoundation.util.XPException pbe = XPProceduralExceptionTranslationPolicy.translate(e);
                throw pbe;
			}

			return inputStream;
		}

		/// <summary>
		/// This is a type specific method to retrieve an image property value by
		/// using the image property.
		/// </summary>
		/// <param name="imageProperty">      The image property to retrieve value for
		/// </param>
		/// <returns> The image property value.
		/// </returns>
		public virtual XPInputStream getImagePropertyValue(IXPBaseProperty imageProperty)
		{
			// This requires the live state, an image-typed property and a non-null container value
			// in propertyValueMap, in that order, before the server is contacted.
			checkStateAndArgument_ThenGetRawPropertyValue(imageProperty, "Image Property", true, typeof(XPImageProperty));
			//Call the dependency checker method.
			com.dalrilia.openfoundation.@extension.XPDependencyChecker.checkWebServicesEnhancements2Available();

			checkMapContainsProperty(propertyValueMap, imageProperty);
			checkMapContainsValue(propertyValueMap, imageProperty);
			IXPContentItemProcedures itemProcedures = session.getContentItemProcedures();

			XPInputStream inputStream = null;

			try
			{
				// Uses the same server call as file properties, keyed by this item's UUID and the
				// property name.
				XPBinaryContainer bc = itemProcedures.getFileOrImagePropertyValue(session.getLoginToken(), UUID, imageProperty.getName());
				inputStream = bc.retrieveInputStream();
			}
			catch (Exception e)
			{
				// Any exception from the server call or the stream retrieval is rethrown as the
				// translated XPException.
				com.dalrilia.openfoundation.util.XPException pbe = XPProceduralExceptionTranslationPolicy.translate(e);
                throw pbe;
			}

			return inputStream;
		}

		/// <summary>
		/// This is a type specific method to retrieve a selectionlist property value by
		/// using the selection list property.
		/// </summary>
		/// <param name="selectionListProperty">      The selectionlist property to retrieve value for
		/// </param>
		/// <returns> The selectionlist property value.
		/// </returns>
		public virtual string getSelectionListPropertyValue(IXPBaseProperty selectionListProperty)
		{
			string propValue = checkStateAndArgument_ThenGetStringPropertyValue(selectionListProperty, "Selection List Property", false, typeof(XPSelectionListProperty));
			return propValue;
		}

		/// <summary>
		/// This is a type specific method to set a text line property value by using
		/// the text line property.
		/// </summary>
		/// <param name="textLineProperty">      The text line property for which to set the value.
		/// </param>
		/// <param name="value">      The new text line property value to set.
		/// </param>
		public virtual void setTextLinePropertyValue(IXPBaseProperty textLineProperty, string value)
		{
			checkStateAndArgument_ThenSetPropertyValue(textLineProperty, value, typeof(XPTextLineProperty));
			// The value is stored before its length is checked.
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(value, "text line property value");
		}

		/// <summary>
		/// This is a type specific method to set a text block property value by using
		/// the text block property.
		/// </summary>
		/// <param name="textBlockProperty">      The text block property for which to set the value.
		/// </param>
		/// <param name="value">      The new text block property value to set.
		/// </param>
		public virtual void setTextBlockPropertyValue(IXPBaseProperty textBlockProperty, string value)
		{
			checkStateAndArgument_ThenSetPropertyValue(textBlockProperty, value, typeof(XPTextBlockProperty));
		}

		/// <summary>
		/// This is a type specific method to set an integer property value by using
		/// the integer property.
		/// </summary>
		/// <param name="integerProperty">      The integer property for which to set the value.
		/// </param>
		/// <param name="value">      The new integer property value to set.
		/// </param>
		public virtual void setIntegerPropertyValue(IXPBaseProperty integerProperty, int value)
		{
			checkStateAndArgument_ThenSetPropertyValue(integerProperty, XPPrimitiveConvertor.toBoxed(value), typeof(XPIntegerProperty));
		}

		/// <summary>
		/// This is a type specific method to set a double property value by using
		/// the double property.
		/// </summary>
		/// <param name="doubleProperty">      The double property for which to set the value.
		/// </param>
		/// <param name="value">      The new double property value to set.
		/// </param>
		public virtual void setDoublePropertyValue(IXPBaseProperty doubleProperty, double value)
		{
			checkStateAndArgument_ThenSetPropertyValue(doubleProperty, XPPrimitiveConvertor.toBoxed(value), typeof(XPDoubleProperty));
		}

		/// <summary>
		/// This is a type specific method to set a boolean property value by using
		/// the boolean property.
		/// </summary>
		/// <param name="booleanProperty">      The boolean property for which to set the value.
		/// </param>
		/// <param name="value">      The new boolean property value to set.
		/// </param>
		public virtual void setBooleanPropertyValue(IXPBaseProperty booleanProperty, bool value)
		{
			checkStateAndArgument_ThenSetPropertyValue(booleanProperty, XPPrimitiveConvertor.toBoxed(value), typeof(XPBooleanProperty));
		}

		/// <summary>
		/// This is a type specific method to set a date property value by using
		/// the date property.
		/// </summary>
		/// <param name="dateProperty">      The date property for which to set the value.
		/// </param>
		/// <param name="value">      The new date property value to set.
		/// </param>
		public virtual void setDatePropertyValue(IXPBaseProperty dateProperty, XPDateTime value)
		{
			checkStateAndArgument_ThenSetPropertyValue(dateProperty, value, typeof(XPDateProperty));
		}

		/// <summary>
		/// This is a type specific method to set an item reference property value by using
		/// the item reference property.
		/// </summary>
		/// <param name="itemRefProperty">      The item reference property for which to set the value.
		/// </param>
		/// <param name="contentItem">      The new item reference property value to set.
		/// </param>
		public virtual void setItemReferencePropertyValue(IXPBaseProperty itemRefProperty, IXPContentItem contentItem)
		{
			// The referenced item must be live and have a UUID, since only that UUID is stored.
			XPArgumentValidator.checkNotNull(contentItem, "Content Item");
			// The cast assumes every IXPContentItem implementation is also IXPPersistent.
			IXPPersistent persistentContentItem = (IXPPersistent) contentItem;
			persistentContentItem.checkStateLive();
			XPArgumentValidator.checkNotNull(contentItem.getUUID(), "Content Item UUID");
			checkStateAndArgument_ThenSetPropertyValue(itemRefProperty, contentItem.getUUID(), typeof(XPItemReferenceProperty));
		}

		/// <summary>
		/// This is a type specific method to set an item collection property value by using
		/// the item collection property.
		/// </summary>
		/// <param name="collectionProperty">      The item collection property for which to set the value.
		/// </param>
		/// <param name="contentItems">      The new item collection property value to set.
		/// </param>
		public virtual void setItemCollectionPropertyValue(IXPBaseProperty collectionProperty, IXPContentItem[] contentItems)
		{
			XPArgumentValidator.checkNotNull(contentItems, "Content Items");
			string[] contentUUIDs = new string[contentItems.Length];
			// Every item is validated before anything is stored. If one item is invalid, the
			// property keeps its previous value.
			for (int itemI = 0; itemI <contentItems.Length; itemI++)
			{
				IXPPersistent persistentContentItem = (IXPPersistent) contentItems[itemI];
				persistentContentItem.checkStateLive();
				XPArgumentValidator.checkNotNull(contentItems[itemI].getUUID(), "Content Item UUID");
				contentUUIDs[itemI] = contentItems[itemI].getUUID();
			}
			// The collection is stored as an array of UUIDs, matching what
			// getItemCollectionPropertyValue reads back.
			checkStateAndArgument_ThenSetPropertyValue(collectionProperty, contentUUIDs, typeof(XPItemCollectionProperty));
		}

		/// <summary>
		/// This is a type specific method to set a selection list property value by using
		/// the selection list property.
		/// </summary>
		/// <param name="selectionListProperty">      The selection list property for which to set the value.
		/// </param>
		/// <param name="selectionListValue">      The new selection list property value to set.
		/// </param>
		public virtual void setSelectionListPropertyValue(IXPBaseProperty selectionListProperty, string selectionListValue)
		{
			checkStateAndArgument_ThenSetPropertyValue(selectionListProperty, selectionListValue, typeof(XPSelectionListProperty));
			// The value is stored before its length is checked.
			XPArgumentValidator.checkStringLengthLessThanEqualsMax(selectionListValue, "selection list property value");
		}

		/// <summary>
		/// This is a type specific method to retrieve Image Height for the Specified Image Property
		/// </summary>
		/// <returns> The image height.
		/// </returns>
		public virtual int getImageHeight(IXPBaseProperty imageProperty)
		{
			// Height comes from the container received from the server, or from a container set
			// locally that carries no size.
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(imageProperty, "Image property name", true, typeof(XPImageProperty));
			XPImagePropertyValueContainer imgPropContainer = getImagePropertyContainer(propValue);
			return imgPropContainer.getImageHeight();
		}

		/// <summary>
		/// This is a type specific method to retrieve Image Width for the Specified Image Property
		/// </summary>
		/// <returns> The image width.
		/// 
		/// </returns>
		public virtual int getImageWidth(IXPBaseProperty imageProperty)
		{
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(imageProperty, "Image property name", true, typeof(XPImageProperty));
			XPImagePropertyValueContainer imgPropContainer = getImagePropertyContainer(propValue);
			return imgPropContainer.getImageWidth();
		}

		/// <summary>
		/// This is a type specific method to retrieve File Name for the Specified
		/// File Property
		/// </summary>
		public virtual string getFileName(IXPBaseProperty fileProperty)
		{
			// The file name is read from propertyValueMap, which is filled by setFilePropertyValue
			// or by a server read. This works on a new item too.
			string propValue = checkStateAndArgument_ThenGetStringPropertyValue(fileProperty, "File property name", false, typeof(XPFileProperty));
			return propValue;
		}

		/// <summary>
		/// This is a type specific method to set a File property value by
		/// using the file property.
		/// </summary>
		/// <param name="fileProperty">      The file property for which to set the value.
		/// </param>
		/// <param name="fileName"> The file name given, may or may not have the path. <p>
		///             for e.g: abc.doc or C:\images\abc.doc
		/// </p></param>
		/// <param name="value">      The new file property value to set.
		/// </param>
		public virtual void setFilePropertyValue(IXPBaseProperty fileProperty, string fileName, XPInputStream value)
		{
			checkStateAndArgumentForSetPropertyValue(fileProperty, value, typeof(XPFileProperty));
			XPArgumentValidator.checkValidStringParam(fileName, "file name");
			//Call the dependency checker method.
			com.dalrilia.openfoundation.@extension.XPDependencyChecker.checkWebServicesEnhancements2Available();

			// The stream and file name are kept together in the file/image map so they can be
			// uploaded later. propertyValueMap receives only the file name, which is what
			// getFileName returns and what getFilePropertyValue checks for before fetching.
			XPFilePropertyValue propValue = new XPFilePropertyValue(fileName, value);

			// Both maps must already contain the property as a key. Otherwise
			// setFileOrImagePropertyValue throws, and in that case nothing has been stored in
			// propertyValueMap.
			setFileOrImagePropertyValue(fileAndImagePropertyValueMap, fileProperty, propValue);
			setFileOrImagePropertyValue(propertyValueMap, fileProperty, fileName);
		}

		/// <summary>
		/// This is a type specific method to retrieve an image file name of the specified 
		/// image property that is read from CMS
		/// </summary>
		/// <returns> The image file name.
		/// </returns>
		public virtual string getImageName(IXPBaseProperty imageProperty)
		{
			// Reading the name does not require the live state, so it also works right after
			// setImagePropertyValue on a new item.
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(imageProperty, "Image property name", false, typeof(XPImageProperty));
			XPImagePropertyValueContainer imgPropContainer = getImagePropertyContainer(propValue);
			return imgPropContainer.getImageName();
		}

		/// <summary>
		/// This is a type specific method to set an image property value by using
		/// the image property.
		/// </summary>
		/// <param name="imageProperty">      The image property for which to set the value.
		/// </param>
		/// <param name="imageName"> The image file name given, may or may not have the path. <p>
		///             for e.g: abc.doc or C:\images\abc.doc
		/// </p></param>
		/// <param name="value">      The new image property value to set.
		/// </param>
		public virtual void setImagePropertyValue(IXPBaseProperty imageProperty, string imageName, XPInputStream value)
		{
			checkStateAndArgumentForSetPropertyValue(imageProperty, value, typeof(XPImageProperty));
			XPArgumentValidator.checkValidStringParam(imageName, "image name");
			//Call the dependency checker method.
			com.dalrilia.openfoundation.@extension.XPDependencyChecker.checkWebServicesEnhancements2Available();

			// The uploadable image value goes into the file/image map, while propertyValueMap
			// receives a container.
			XPImagePropertyValue propValue = new XPImagePropertyValue(imageName, value);

			setFileOrImagePropertyValue(fileAndImagePropertyValueMap, imageProperty, propValue);

			// The new container carries only the image name. Height and width are not set here, so
			// getImageHeight and getImageWidth report whatever the container holds until the item
			// is read again from the server.
			XPImagePropertyValueContainer imgPropContainer = new XPImagePropertyValueContainer();
			imgPropContainer.setImageName(imageName);
			setFileOrImagePropertyValue(propertyValueMap, imageProperty, imgPropContainer);
		}

		/// <summary>
		/// This is a type specific method to retrieve AssociatedPortlet ID for
		/// the XPContent-Item.
		/// The return value has a valid non-null(!=0) value if Content-Item is
		/// associated with a portlet; returns 0 otherwise.
		/// </summary>
		/// <returns> The associated Portlet ID if the Content Item is associated with a portlet.
		/// returns 0 if the Content-Item is not associated with any portlet. </returns>
		public virtual int getAssociatedPortletID()
		{
			checkStateNotDeleted();
			return associatedPortletID;
		}

		/// <summary>
		/// Sets the associated Portlet ID for the Content-Item.
		/// </summary>
		/// <param name="portletID"> The non-negative portlet ID to associate.</param>
		public virtual void setAssociatedPortletID(int portletID)
		{
			checkStateNotDeleted();
			if (isStateLive())
			{
				checkItemInCheckOutState();
			}
			// The portlet ID is checked for a non-negative value before it is stored.
			XPArgumentValidator.checkNonNegativeInt(portletID, "associated portlet id", false);
			this.associatedPortletID = portletID;
		}


		/// <summary>
		/// This method can be used to clear the associated Portlet ID for the Content-Item.
		/// If the Content-Item is not associated with any portlet, a call to this method will
		/// have no effect.
		/// The associatedPortletID value will be 0 after the method is called.
		/// </summary>
		public virtual void clearAssociatedPortletID()
		{
			checkStateNotDeleted();
			if (isStateLive())
			{
				checkItemInCheckOutState();
			}
			// Resets the ID to 0, which getAssociatedPortletID reports as "not associated". This
			// is allowed on a new item and, once checked out, on a live item.
			associatedPortletID = INVALID_PORTLET_ID;
		}

		/// <summary>
		/// This method checks that the content item is checked-out; otherwise an
		/// illegal state exception is raised.
		/// </summary>
		/// <exception cref="XPException"> with an error code: ITEM_NOT_IN_CHECKOUT_STATE, if the
		/// item is not checked-out.</exception>
		private void checkItemInCheckOutState()
		{
			if (!checkedOut)
			{
				// Raised as an illegal-state error, not an argument error, because the caller must
				// check out the item first.
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Item has not been checked-out yet.");
			}
		}

		/// <summary>
		/// This method tells the if the content item has been published. If the item has
		/// been published atleast once in the past, the method
		/// returns normally, otherwise an illegal state exception is raised.
		/// </summary>
		/// <exception cref="XPException"> with an error code: ITEM_NOT_PUBLISHED, if the
		/// item has never been published.</exception>
		private void checkItemBeenPublished()
		{
			// A null last published date means the item was never published.
			if (object.ReferenceEquals(lastPublishedDate, null))
			{
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Item has not been published.");
			}
		}

		/// <summary>
		/// This method tells if the content item has been checked-in or not.
		/// </summary>
		/// <exception cref="XPException"> with an error code: ITEM_NOT_CHECKED_IN, if the
		/// item has never been checked-in</exception>
		private void checkItemBeenCheckedIn()
		{
			// A null last checked-in date means the item was never checked in.
			if (object.ReferenceEquals(lastCheckedInDate, null))
			{
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Item has not been checked-in.");
			}
		}

		/// <summary>
		/// This method determines if the item is currently published.
		/// </summary>
		/// <exception cref="XPException"> with an error code:
		/// ITEM_NOT_CURRENTLY_PUBLISHED, if the item is currently not published</exception>
		private void checkIsPublished()
		{
			if (!currentlyPublished)
			{
				// This depends only on the currentlyPublished flag received from the server.
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Item is not currently published.  IContentItemManager.publishContentItem() has to be called prior to this method.");
			}
		}

		/// <summary>
		/// This method checks to see if the expected type and actual type of the
		/// property match.
		/// </summary>
		/// <param name="property">      The property for which to check the type.
		/// </param>
		/// <param name="expectedPropertyType">      The type that is expected.
		/// </param>
		private void checkInstanceOfProperty(IXPBaseProperty property, System.Type expectedPropertyType)
		{
			// Both sides are wrapped in XPType so the check runs through the foundation type
			// abstraction rather than through System.Type directly.
			XPType expectedType = new XPType(expectedPropertyType);
			XPType actualType = new XPType(property.GetType());
			// IsAssignableFrom lets subclasses of the expected property type pass. A property of
			// an unrelated type fails with a class-cast exception instead.
			if (!expectedType.IsAssignableFrom(actualType))
			{
					throw new XPClassCastException("The property " + property.getName() + " is not of the expected type.  Expected type is " + expectedType.GetUnderlyingObject() + ", but actual type is " + property.GetType());
			}
		}

		/// <summary>
		/// This method gets all properties as an array and is used in the getAllProperties
		/// method.
		/// </summary>
		/// <returns> The properties of the content item as array.
		/// </returns>
		private IXPBaseProperty[] getPropertiesAsArray()
		{
			// The array size is the size of propertyValueMap. Each distinct key gets one slot,
			// filled from propertyValueMap first and then from file/image keys not already listed.
			int propArrSize = propertyValueMap.GetSize();
			IXPBaseProperty[] properties = new IXPBaseProperty[propArrSize];
			int arrIndex = 0;

			IXPDictionaryEnumerator propValueEnum = propertyValueMap.GetEnumerator();
			while (propValueEnum.MoveNext())
			{
				IXPDictionaryEntry de = propValueEnum.GetCurrentDictionaryEntry();
				properties[arrIndex] = (IXPBaseProperty) de.GetKey();
				arrIndex++;
			}

			IXPDictionaryEnumerator fileImagePropValueEnum = fileAndImagePropertyValueMap.GetEnumerator();
			while (fileImagePropValueEnum.MoveNext())
			{
				IXPDictionaryEntry de = fileImagePropValueEnum.GetCurrentDictionaryEntry();
				if (!propertyValueMap.ContainsKey((IXPBaseProperty) de.GetKey()))
				{
					properties[arrIndex] = (IXPBaseProperty) de.GetKey();
					arrIndex++;
				}
			}

			return properties;
		}

		/// <summary>
		/// This method sets the properties of the content item.
		/// </summary>
		/// <param name="properties">      The properties of the content item to set.
		/// </param>
		internal virtual void setProperties(IXPBaseProperty[] properties)
		{
			// Rebuilds both maps from scratch, so any values held before this call are discarded
			// and every property starts with a null value. File and image properties are put in
			// both maps, while every other property goes only in propertyValueMap. The rest of the
			// class relies on this split. toTransport works out the count of regular properties as
			// propertyValueMap size minus fileAndImagePropertyValueMap size.
			propertyValueMap = new XPHashtable();

			fileAndImagePropertyValueMap = new XPHashtable();

			for (int i = 0; i < properties.Length; i++)
			{
				if (isFileOrImageProperty(properties[i]))
				{
					// A file or image property is keyed in this map as well as in
					// propertyValueMap. Here it holds the uploadable file or image value object,
					// and propertyValueMap holds the name or image container.
					fileAndImagePropertyValueMap.PutElement(properties[i], null);
				}
				propertyValueMap.PutElement(properties[i], null);
			}
		}

		/// <summary>
		/// This method is used to see if a given map contains a certain property as the key.
		/// </summary>
		/// <param name="map">      The Map to check.
		/// </param>
		/// <param name="property">      The property for which to check for.
		/// </param>
		private void checkMapContainsProperty(XPHashtable map, IXPBaseProperty property)
		{
			// A property that does not belong to this item's template is rejected as an argument
			// error. A known property with no value is reported separately, as a state error, by
			// checkMapContainsValue.
			if (!map.ContainsKey(property))
			{
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("The content item does not contain this property: " + property.getName());
			}
		}

		/// <summary>
		/// This method is used to check if a given map contains a value for a certain
		/// property as the key. If no value is found, it raises an illegal state exception.
		/// </summary>
		/// <param name="map">      The Map to check.
		/// </param>
		/// <param name="property">      The property for which to check for.
		/// </param>
		/// <returns> The property value that is found.
		/// </returns>
		private object checkMapContainsValue(XPHashtable map, IXPBaseProperty property)
		{
			object propertyValue = map.GetElement(property);
			// The null check covers both a value never set after setProperties and a missing image
			// container after a read.
			if (object.ReferenceEquals(propertyValue, null))
			{
				throw new com.dalrilia.openfoundation.util.XPIllegalStateException("Property is not set: " + property.getName());
			}
			return propertyValue;
		}

		/// <summary>
		/// This method is used for the various get property value methods.
		/// </summary>
		/// <param name="map">      The Map to check.
		/// </param>
		/// <param name="property">      The property for which to check for.
		/// </param>
		/// <returns> The property value for the given property.
		/// </returns>
		private object getPropertyValueAsObject(XPHashtable map, IXPBaseProperty property)
		{
			checkMapContainsProperty(map, property);
			object propertyValue = checkMapContainsValue(map, property);
			return propertyValue;
		}

		/// <summary>
		/// Used to do common checks for setting property values.
		/// </summary>
		/// <param name="property">      The property to set.
		/// </param>
		/// <param name="value">      The value to set.
		/// </param>
		/// <param name="expectedType">      The expected type (the subclass).
		/// </param>
		private void checkStateAndArgumentForSetPropertyValue(IXPBaseProperty property, object value, System.Type expectedType)
		{
			// A new item may be edited freely. A live item must first be checked out, and a
			// deleted item can never be edited.
			checkStateNotDeleted();
			if (isStateLive())
			{
				checkItemInCheckOutState();
			}
			XPArgumentValidator.checkNotNull(property, "property");
			// Null values are rejected for every type, so there is no way to clear a property
			// through the setters.
			XPArgumentValidator.checkNotNull(value, "property value");
			checkInstanceOfProperty(property, expectedType);
		}

		/// <summary>
		/// This method is used to set a property value.
		/// </summary>
		/// <param name="property">      The property to set.
		/// </param>
		/// <param name="value">      The property value to set.
		/// </param>
		private void setPropertyValue(IXPBaseProperty property, object value)
		{
			checkMapContainsProperty(propertyValueMap, property);
			// This replaces any earlier value. Only properties already keyed by setProperties or
			// setCurrentFromTransport can be set.
			propertyValueMap.PutElement(property, value);
		}

		/// <summary>
		/// This method is used to set a property value.
		/// </summary>
		/// <param name="map">      The map from which to set the value.
		/// </param>
		/// <param name="property">      The property for which to set the value.
		/// </param>
		/// <param name="value">      The property value to set.
		/// </param>
		private void setFileOrImagePropertyValue(XPHashtable map, IXPBaseProperty property, object value)
		{
			checkMapContainsProperty(map, property);
			map.PutElement(property, value);
		}

		/// <summary>
		/// This method is used for the various set property value methods.
		/// </summary>
		/// <param name="property">      The property to set.
		/// </param>
		/// <param name="value">      The value to set.
		/// </param>
		/// <param name="expectedType">      The expected type (the subclass).
		/// </param>
		private void checkStateAndArgument_ThenSetPropertyValue(IXPBaseProperty property, object value, System.Type expectedType)
		{
			checkStateAndArgumentForSetPropertyValue(property, value, expectedType);
			setPropertyValue(property, value);
		}

		/// <summary>
		/// This method is used to do common checks for getting property values.
		/// </summary>
		/// <param name="property">      The property to get.
		/// </param>
		/// <param name="propertyName">      The property name to get.
		/// </param>
		/// <param name="requireLiveState">      Whether the content item being in live state is a requirement.
		/// </param>
		/// <param name="expectedType">      The expected type (the subclass).
		/// </param>
		private void checkStateAndArgumentForGetPropertyValue(IXPBaseProperty property, string propertyName, bool requireLiveState, System.Type expectedType)
		{
			// Reference, collection, file and image reads need the live state because they rely on
			// the server-side UUID. Plain values only need the item not to be deleted, so they
			// also work on a new item.
			if (requireLiveState)
			{
				checkStateLive();
			}
			else
			{
				checkStateNotDeleted();
			}
			XPArgumentValidator.checkNotNull(property, propertyName);
			checkInstanceOfProperty(property, expectedType);
		}

		/// <summary>
		/// This method is used for the various get property value methods.
		/// </summary>
		/// <param name="property">      The property to get.
		/// </param>
		/// <param name="propertyName">      The property name to get.
		/// </param>
		/// <param name="requireLiveState">      Whether the content item being in live state is a requirement.
		/// </param>
		/// <param name="expectedType">      The expected type (the subclass).
		/// </param>
		/// <returns> The property value.
		/// </returns>
		private object checkStateAndArgument_ThenGetRawPropertyValue(IXPBaseProperty property, string propertyName, bool requireLiveState, System.Type expectedType)
		{
			checkStateAndArgumentForGetPropertyValue(property, propertyName, requireLiveState, expectedType);
			// This throws if the property is unknown to this item, or if its value is still null.
			object propValue = getPropertyValueAsObject(propertyValueMap, property);
			return propValue;
		}

		/// <summary>
		/// This method is used for the various string property value methods.
		/// </summary>
		/// <param name="property">      The property to get.
		/// </param>
		/// <param name="propertyName">      The property name to get.
		/// </param>
		/// <param name="requireLiveState">      Whether the content item being in live state is a requirement.
		/// </param>
		/// <param name="expectedType">      The expected type (the subclass).
		/// </param>
		/// <returns> The string property value.
		/// </returns>
		private string checkStateAndArgument_ThenGetStringPropertyValue(IXPBaseProperty property, string propertyName, bool requireLiveState, System.Type expectedType)
		{
			object propValue = checkStateAndArgument_ThenGetRawPropertyValue(property, propertyName, requireLiveState, expectedType);
			// The raw value is converted to a string by XPPrimitiveConvertor after all state, type
			// and presence checks have passed.
			return XPPrimitiveConvertor.getStringValue(propValue);
		}

		/// <summary>
		/// This is a type specific method to retrieve an Image property container storing
		/// image Height and width, given the image property value.
		/// </summary>
		/// <param name="value">      Image Property Value Container.
		/// </param>
		/// <returns> The Image property value.
		/// </returns>
		private XPImagePropertyValueContainer getImagePropertyContainer(object value)
		{
			checkInstanceOfFileOrImagePropertyValueContainer(value);
			return (XPImagePropertyValueContainer) value;
		}


		/// <summary>
		/// This method checks to see if the value is an Image Property Value Container.
		/// </summary>
		/// <param name="value">      the Image property value.
		/// </param>
		/// <exception cref="XPException"> with an error code: ErrorCodes.INTERNAL_ERROR, if the
		/// value is not an instance of Image Property Value Container </exception>
		private void checkInstanceOfFileOrImagePropertyValueContainer(object value)
		{
			// Image values in propertyValueMap are expected to be containers. Any other type is
			// reported as an internal error rather than a cast failure.
			if (!(value is XPImagePropertyValueContainer))
			{
				throw XPProceduralExceptionTranslationPolicy.createInternalException("Invalid File/Image Property Value Type");
			}
		}

		/// <summary>
		/// This method checks to see if a given property is either a file property or an
		/// image property.
		/// </summary>
		/// <param name="property"> The property for which to check.
		/// </param>
		/// <returns>      True if the property is a file or an image property, otherwise false.
		/// </returns>
		private bool isFileOrImageProperty(IXPBaseProperty property)
		{
			// Type tests decide which properties use the separate file/image map. Subclasses of
			// these two types count as file or image properties as well.
			return property is XPFileProperty || property is XPImageProperty;
		}


		/// <summary>
		/// This method checks to see if a given property is an image property.
		/// </summary>
		/// <param name="property">      The property for which to check.
		/// </param>
		/// <returns> True if the property is an image property, otherwise false.
		/// </returns>
		private bool isImageProperty(IXPBaseProperty property)
		{
			return property is XPImageProperty;
		}

		/// <summary>
		/// This method gets the file and image property value map. It is used for
		/// internal purposes only.
		/// </summary>
		/// <returns> The map containing all file and image property values.
		/// </returns>
		internal virtual XPHashtable getFileAndImagePropertyValueMap()
		{
			// This returns the live map itself, not a copy, so changes made by callers alter this
			// item's state.
			return fileAndImagePropertyValueMap;
		}

		/// <summary>
		/// This method builds a map of image property value containers keyed by
		/// property name.
		/// </summary>
		/// <param name="values">      The values to populate the map.
		/// </param>
		/// <returns>      The populated map.
		/// </returns>
		private XPHashtable populateImagePropValuesMap(XPImagePropertyValueContainer[] values)
		{
			XPHashtable temp = new XPHashtable();
			for (int itemI = 0; itemI < values.Length; itemI++)
			{
				// Keyed by property name (a string), so a later container with the same name
				// replaces an earlier one.
				temp.PutElement(values[itemI].getPropertyName(), values[itemI]);
			}
			return temp;
		}

		/// <summary>
		/// Converts the content item to transport.
		/// </summary>
		/// <returns> The converted content item.
		/// </returns>
		internal virtual com.dalrilia.remote.prc.content.transport.client.XPContentItem toTransport()
		{
			com.dalrilia.remote.prc.content.transport.client.XPContentItem contentItem = new com.dalrilia.remote.prc.content.transport.client.XPContentItem();

			// The scalar fields are copied as they stand. latestVersionNumber is sent as "1" for a
			// new item only if getLatestVersionNumber has already set it.
			contentItem.setName(name);
			contentItem.setUuid(UUID);
			contentItem.setContainingFolderUUID(containingFolderUUID);
			contentItem.setDataEntryTemplateUUID(dataEntryTemplateUUID);
			contentItem.setCheckedOut(checkedOut);
			contentItem.setCheckedOutUserID(checkedOutUserID);
			contentItem.setCurrentlyPublished(currentlyPublished);
			contentItem.setEditorURL(editorURL);
			contentItem.setExpired(expired);
			contentItem.setLastCheckedInDate(lastCheckedInDate);
			contentItem.setLastCheckedInVersionComment(lastCheckedInVersionComment);
			contentItem.setLastestVersionNumber(latestVersionNumber);
			contentItem.setLastModifiedDate(lastModifiedDate);
			contentItem.setLastPublishedDate(lastPublishedDate);
			contentItem.setLastPublishedUserID(lastPublishedUserID);
			contentItem.setPreviewURL(previewURL);
			contentItem.setPublishable(publishable);
			contentItem.setPublishURL(publishURL);
			contentItem.setAssociatedPortletID(associatedPortletID);

			// Every file and image property is also a key of propertyValueMap, so subtracting
			// gives the count of the remaining properties. For example, 7 properties of which 2
			// are files or images gives arrays of length 5. If a file or image key were ever
			// missing from propertyValueMap, arrIndex could run past this length.
			int regularPropertyCount = propertyValueMap.GetSize() - fileAndImagePropertyValueMap.GetSize();
			com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] properties = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[regularPropertyCount];
			object[] propertyValues = new object[regularPropertyCount];

			IXPDictionaryEnumerator dictEnum = propertyValueMap.GetEnumerator();
			int arrIndex = 0;
			while (dictEnum.MoveNext())
			{
				IXPDictionaryEntry entry = dictEnum.GetCurrentDictionaryEntry();
				XPBaseProperty property = (XPBaseProperty) entry.GetKey();
				object propertyValue = entry.GetValue();
				// File and image values are left out of the transport item. Only regular
				// properties and their values are sent here, and the two arrays stay parallel by
				// index.
				if (!isFileOrImageProperty(property))
				{
					propertyValues[arrIndex] = propertyValue;
					properties[arrIndex] = property.toTransport();
					arrIndex++;
				}
			}
			contentItem.setProperties(properties);
			contentItem.setPropertyValues(propertyValues);

			return contentItem;
		}

		/// <summary>
		/// Converts the transport XPContentItem into a non transport XPContentItem.
		/// </summary>
		/// <param name="session"> The session.
		/// </param>
		/// <param name="transportContentItem"> The content item to convert.
		/// </param>
		/// <returns> The converted content item, if the transport content was null, then
		/// null is returned.
		/// </returns>
		internal static XPContentItem fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPContentItem transportContentItem)
		{
			// A null transport item returns null before the session is checked, so a null session
			// is accepted in that case.
			if (XPArgumentValidator.isNull(transportContentItem))
			{
				return null;
			}
			XPArgumentValidator.checkNotNull(session, "session");
			// The folder and template UUIDs are passed to the constructor and then set again by
			// setCurrentFromTransport.
			XPContentItem item = new XPContentItem(session, transportContentItem.getContainingFolderUUID(), transportContentItem.getDataEntryTemplateUUID());
			item.setCurrentFromTransport(transportContentItem);
			return item;
		}

		/// <summary>
		/// Converts the transport XPContentItem array into a non transport XPContentItem array.
		/// </summary>
		/// <param name="session"> The session.
		/// </param>
		/// <param name="transportContentItems"> The content item array to convert.
		/// </param>
		/// <returns> The converted content item array, if the transport content array
		/// was null, then null is returned.
		/// </returns>
		internal static XPContentItem[] fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.content.transport.client.XPContentItem[] transportContentItems)
		{
			if (XPArgumentValidator.isNull(transportContentItems))
			{
				return null;
			}
			XPContentItem[] items = new XPContentItem[transportContentItems.Length];
			for (int itemCounter = 0; itemCounter < transportContentItems.Length; itemCounter++)
			{
				// Null entries in the array stay null in the result, at the same index.
				items[itemCounter] = fromTransport(session, transportContentItems[itemCounter]);
			}
			return items;
		}

		/// <summary>
		/// Updates the content item with the values found in the transport content item.
		/// </summary>
		/// <param name="transportContentItem"> The transport content item with new values.
		/// </param>
		internal virtual void setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPContentItem transportContentItem)
		{
			name = transportContentItem.getName();
			UUID = transportContentItem.getUuid();

			containingFolderUUID = transportContentItem.getContainingFolderUUID();
			dataEntryTemplateUUID = transportContentItem.getDataEntryTemplateUUID();

			//Set Access Information
			this.checkedOut = transportContentItem.isCheckedOut();
			// The user IDs come straight from the server and replace the -1 set by the
			// constructor.
			this.checkedOutUserID = transportContentItem.getCheckedOutUserID();
			this.currentlyPublished = transportContentItem.isCurrentlyPublished();
			this.editorURL = transportContentItem.getEditorURL();
			this.expired = transportContentItem.isExpired();
			this.lastCheckedInDate = (XPDateTime) transportContentItem.getLastCheckedInDate();
			this.lastCheckedInVersionComment = transportContentItem.getLastCheckedInVersionComment();
			this.latestVersionNumber = transportContentItem.getLastestVersionNumber();
			this.lastModifiedDate = (XPDateTime) transportContentItem.getLastModifiedDate();
			this.lastPublishedDate = (XPDateTime) transportContentItem.getLastPublishedDate();
			this.lastPublishedUserID = transportContentItem.getLastPublishedUserID();
			this.previewURL = transportContentItem.getPreviewURL();
			this.publishable = transportContentItem.isPublishable();
			this.publishURL = transportContentItem.getPublishURL();
			this.associatedPortletID = transportContentItem.getAssociatedPortletID();

			// props and propValues are read as parallel arrays, so propValues[i] is taken as the
			// value of props[i].
			com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] props = transportContentItem.getProperties();
			object[] propValues = transportContentItem.getPropertyValues();
			// The maps are replaced rather than cleared, so the new state reflects only the
			// transport item. Any values set locally before the refresh are dropped.
			propertyValueMap = new XPHashtable();
			fileAndImagePropertyValueMap = new XPHashtable();

			XPImagePropertyValueContainer[] imageContainers = transportContentItem.getImagePropertyValueContainers();
			XPHashtable imagePropContainerMap = new XPHashtable();
			// With no image containers, the map stays empty, and every image property below gets a
			// null value.
			if (imageContainers.Length > 0)
			{
				// Containers are matched to image properties by property name, not by position in
				// the array.
				imagePropContainerMap = populateImagePropValuesMap(imageContainers);
			}

			for (int i = 0; i < props.Length; ++i)
			{
				XPBaseProperty item = null;
				item = XPBaseProperty.initializeProperty(session, props[i]);
				item.setCurrentFromTransport(props[i]);

				// File and image properties start with a null uploadable value after a read.
				// getFilePropertyValue and getImagePropertyValue fetch the content from the server
				// on demand instead.
				if (isFileOrImageProperty(item))
				{
					fileAndImagePropertyValueMap.PutElement(item, null);
				}
				// For image properties, the value in propertyValueMap is the container with name,
				// height and width, looked up by name. The value at the same index in propValues
				// is not used. If no container has that name, the stored value is null, and the
				// image getters then report the property as not set.
				if (isImageProperty(item))
				{
					String propertyName = item.getName();
					XPImagePropertyValueContainer imgContainer = (XPImagePropertyValueContainer) imagePropContainerMap.GetElement(propertyName);
					propertyValueMap.PutElement(item, imgContainer);

				}
				else
				{
					// Files and regular properties take the value sent at the same index.
					propertyValueMap.PutElement(item, propValues[i]);
				}
			}
			/* Mark the content item as being read from CMS. */
			markStateLive();
		}
	}

}
