/*
 * Translates the XP-prefixed objects of the client transport layer into the SOAP-serializable
 * ContentItem types and back, so values can cross the ContentItem SOAP boundary. Each converter is
 * static and keeps no state. A single-object converter builds a fresh target and copies the
 * fields, handing nested arrays to the matching array converter and date-bearing values to
 * xpObjectToNativeObject or nativeObjectToXPObject. The array converters allocate an output of the
 * same length and call the single-object converter for each slot. Null input yields null at every
 * level, and binary content is mapped between XPBinaryContainer and a DIME attachment.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentItem {
    public sealed class DTOConverter {

        /// <summary>
        /// The constructor is private so the class cannot be instantiated. Every member is static
        /// and holds no state, so the converters can be called in any order.
        /// </summary>
        private DTOConverter() { }

        /// <summary>
        /// Copies the five descriptive fields of a property definition from the getters into the
        /// public fields of a new BaseProperty. A null input returns null rather than throwing,
        /// which lets the array converters keep null slots.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty xpBasePropertyToBaseProperty(com.dalrilia.remote.prc.content.transport.client.XPBaseProperty input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty();

            output.description = input.getDescription();

            output.displayName = input.getDisplayName();

            output.name = input.getName();

            output.propertyType = input.getPropertyType();

            output.selectionListUUID = input.getSelectionListUUID();

            return output;
        }

        /// <summary>
        /// Inverse of xpBasePropertyToBaseProperty: reads the five public fields and passes each to
        /// the matching setter on a new XPBaseProperty. A null input again returns null.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPBaseProperty basePropertyToXPBaseProperty(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPBaseProperty output = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty();

            output.setDescription(input.description);

            output.setDisplayName(input.displayName);

            output.setName(input.name);

            output.setPropertyType(input.propertyType);

            output.setSelectionListUUID(input.selectionListUUID);

            return output;
        }

        /// <summary>
        /// Builds a SOAP ContentItem from an XPContentItem by copying scalar fields directly and
        /// routing nested values through this class's other converters. A change to a nested type's
        /// fields therefore belongs in that type's own converter, not here. Null input returns
        /// null.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem xpContentItemToContentItem(com.dalrilia.remote.prc.content.transport.client.XPContentItem input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem();

            output.associatedPortletID = input.getAssociatedPortletID();

            output.checkedOutUserID = input.getCheckedOutUserID();

            output.containingFolderUUID = input.getContainingFolderUUID();

            output.dataEntryTemplateUUID = input.getDataEntryTemplateUUID();

            output.editorURL = input.getEditorURL();

            // The image containers are converted element by element; a null array from the getter
            // stays null instead of becoming an empty array.
            output.imagePropertyValueContainers = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpImagePropertyValueContainerArrayToImagePropertyValueContainerArray(input.getImagePropertyValueContainers());

            // Dates go through xpObjectToNativeObject, so an XPDateTime arrives as the object
            // returned by its GetUnderlyingObject call. A null or any other type passes on
            // unchanged, and the three dates below work the same way.
            output.lastCheckedInDate = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpObjectToNativeObject(input.getLastCheckedInDate());

            output.lastCheckedInUserID = input.getLastCheckedInUserID();

            output.lastCheckedInVersionComment = input.getLastCheckedInVersionComment();

            output.lastCheckedOutDate = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpObjectToNativeObject(input.getLastCheckedOutDate());

            output.lastModifiedDate = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpObjectToNativeObject(input.getLastModifiedDate());

            output.lastPublishedDate = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpObjectToNativeObject(input.getLastPublishedDate());

            output.lastPublishedUserID = input.getLastPublishedUserID();

            output.lastestVersionNumber = input.getLastestVersionNumber();

            output.name = input.getName();

            output.previewURL = input.getPreviewURL();

            // Property definitions and property values are converted separately. Pairing a
            // definition with its value by index depends on both arrays keeping their order, which
            // the array converters do.
            output.properties = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpBasePropertyArrayToBasePropertyArray(input.getProperties());

            // Each value is unwrapped with xpObjectToNativeObject, so XPDateTime entries become
            // native dates and every other entry keeps its reference.
            output.propertyValues = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpObjectArrayToNativeObjectArray(input.getPropertyValues());

            output.publishURL = input.getPublishURL();

            output.uuid = input.getUuid();

            // The six state flags are copied as they are from their is-prefixed getters.
            output.checkedOut = input.isCheckedOut();

            output.currentlyPublished = input.isCurrentlyPublished();

            output.expired = input.isExpired();

            output.publishable = input.isPublishable();

            output.published = input.isPublished();

            output.unexpired = input.isUnexpired();

            return output;
        }

        /// <summary>
        /// Mirror of xpContentItemToContentItem: each field read there is written back here through
        /// its setter, with nested arrays and dates converted in the XP direction. A field added to
        /// only one direction is lost on a round trip.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPContentItem contentItemToXPContentItem(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPContentItem output = new com.dalrilia.remote.prc.content.transport.client.XPContentItem();

            output.setAssociatedPortletID(input.associatedPortletID);

            output.setCheckedOutUserID(input.checkedOutUserID);

            output.setContainingFolderUUID(input.containingFolderUUID);

            output.setDataEntryTemplateUUID(input.dataEntryTemplateUUID);

            output.setEditorURL(input.editorURL);

            // A null array stays null; otherwise each container is rebuilt as an
            // XPImagePropertyValueContainer in the same slot.
            output.setImagePropertyValueContainers(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.imagePropertyValueContainerArrayToXPImagePropertyValueContainerArray(input.imagePropertyValueContainers));

            // A boxed DateTime is wrapped in an XPDateTime before it reaches the setter. A null
            // date stays null, and other types pass through unchanged.
            output.setLastCheckedInDate(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.nativeObjectToXPObject(input.lastCheckedInDate));

            output.setLastCheckedInUserID(input.lastCheckedInUserID);

            output.setLastCheckedInVersionComment(input.lastCheckedInVersionComment);

            output.setLastCheckedOutDate(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.nativeObjectToXPObject(input.lastCheckedOutDate));

            output.setLastModifiedDate(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.nativeObjectToXPObject(input.lastModifiedDate));

            output.setLastPublishedDate(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.nativeObjectToXPObject(input.lastPublishedDate));

            output.setLastPublishedUserID(input.lastPublishedUserID);

            output.setLastestVersionNumber(input.lastestVersionNumber);

            output.setName(input.name);

            output.setPreviewURL(input.previewURL);

            output.setProperties(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.basePropertyArrayToXPBasePropertyArray(input.properties));

            // Only DateTime values in the array are wrapped; strings, numbers and other objects go
            // into the new array as the same references.
            output.setPropertyValues(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.nativeObjectArrayToXPObjectArray(input.propertyValues));

            output.setPublishURL(input.publishURL);

            output.setUuid(input.uuid);

            output.setCheckedOut(input.checkedOut);

            output.setCurrentlyPublished(input.currentlyPublished);

            output.setExpired(input.expired);

            output.setPublishable(input.publishable);

            output.setPublished(input.published);

            output.setUnexpired(input.unexpired);

            return output;
        }

        /// <summary>
        /// Copies the identifying fields of a data entry template and converts its property
        /// definitions through xpBasePropertyArrayToBasePropertyArray. Null input returns null.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate xpDataEntryTemplateToDataEntryTemplate(com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate();

            output.attachedPresentationTemplateUUID = input.getAttachedPresentationTemplateUUID();

            output.containingFolderUUID = input.getContainingFolderUUID();

            output.name = input.getName();

            output.properties = com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.xpBasePropertyArrayToBasePropertyArray(input.getProperties());

            output.uuid = input.getUuid();

            return output;
        }

        /// <summary>
        /// Inverse of xpDataEntryTemplateToDataEntryTemplate, writing each field through the
        /// XPDataEntryTemplate setters.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate dataEntryTemplateToXPDataEntryTemplate(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate output = new com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate();

            output.setAttachedPresentationTemplateUUID(input.attachedPresentationTemplateUUID);

            output.setContainingFolderUUID(input.containingFolderUUID);

            output.setName(input.name);

            output.setProperties(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DTOConverter.basePropertyArrayToXPBasePropertyArray(input.properties));

            output.setUuid(input.uuid);

            return output;
        }

        /// <summary>
        /// Copies the property name, the image name and the integer width and height. The two sizes
        /// are value types, so they are copied and are never null.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer xpImagePropertyValueContainerToImagePropertyValueContainer(com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer();

            output.imageHeight = input.getImageHeight();

            output.imageName = input.getImageName();

            output.imageWidth = input.getImageWidth();

            output.propertyName = input.getPropertyName();

            return output;
        }

        /// <summary>
        /// Reverse direction of the image container copy, field for field through the setters.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer imagePropertyValueContainerToXPImagePropertyValueContainer(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer output = new com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer();

            output.setImageHeight(input.imageHeight);

            output.setImageName(input.imageName);

            output.setImageWidth(input.imageWidth);

            output.setPropertyName(input.propertyName);

            return output;
        }

        /// <summary>
        /// Keeps length and order: output[i] always comes from input[i]. For example, three inputs
        /// with a null in the middle give three outputs with a null in the middle, because the
        /// single converter returns null for that slot. An empty array gives a new empty array. The
        /// other array converters follow the same pattern.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty[] xpBasePropertyArrayToBasePropertyArray(com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] input) {
            if (input == null) return null;
            // A new array is always allocated, so the caller's array is not modified and is not
            // shared with the result.
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty[] output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.XPBaseProperty temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty temp2 = xpBasePropertyToBaseProperty(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Same pattern in the XP direction, converting each slot with
        /// basePropertyToXPBaseProperty.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] basePropertyArrayToXPBasePropertyArray(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[] output = new com.dalrilia.remote.prc.content.transport.client.XPBaseProperty[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.BaseProperty temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.XPBaseProperty temp2 = basePropertyToXPBaseProperty(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Converts each content item with xpContentItemToContentItem, which also converts that
        /// item's nested arrays. The work grows with the total number of nested elements.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem[] xpContentItemArrayToContentItemArray(com.dalrilia.remote.prc.content.transport.client.XPContentItem[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem[] output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.XPContentItem temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem temp2 = xpContentItemToContentItem(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Calls contentItemToXPContentItem for each slot, keeping nulls and order.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPContentItem[] contentItemArrayToXPContentItemArray(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPContentItem[] output = new com.dalrilia.remote.prc.content.transport.client.XPContentItem[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ContentItem temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.XPContentItem temp2 = contentItemToXPContentItem(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Calls xpDataEntryTemplateToDataEntryTemplate for each slot into an array of equal
        /// length.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate[] xpDataEntryTemplateArrayToDataEntryTemplateArray(com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate[] output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate temp2 = xpDataEntryTemplateToDataEntryTemplate(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Calls dataEntryTemplateToXPDataEntryTemplate for each slot into an array of equal
        /// length.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] dataEntryTemplateArrayToXPDataEntryTemplateArray(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[] output = new com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.DataEntryTemplate temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.XPDataEntryTemplate temp2 = dataEntryTemplateToXPDataEntryTemplate(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Used by xpContentItemToContentItem for its image containers; converts each slot and
        /// keeps null slots.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer[] xpImagePropertyValueContainerArrayToImagePropertyValueContainerArray(com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer[] output = new com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer temp2 = xpImagePropertyValueContainerToImagePropertyValueContainer(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Used by contentItemToXPContentItem; keeps the same length, order and null handling as
        /// the other array converters.
        /// </summary>
        public static com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer[] imagePropertyValueContainerArrayToXPImagePropertyValueContainerArray(com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer[] input) {
            if (input == null) return null;
            com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer[] output = new com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer[input.Length];
            for (int i = 0; i < input.Length; i++) {
                com.dalrilia.remote.prc.content.transport.client.soap.ContentItem.ImagePropertyValueContainer temp = input[i];
                com.dalrilia.remote.prc.content.transport.client.XPImagePropertyValueContainer temp2 = imagePropertyValueContainerToXPImagePropertyValueContainer(temp);
                output[i] = temp2;
            }
            return output;
        }

        /// <summary>
        /// Wraps the content of an XPBinaryContainer in a DIME attachment. The attachment's type is
        /// the container's content type, marked as a media type through TypeFormat.MediaType.
        /// </summary>
        public static Microsoft.Web.Services2.Attachments.Attachment xpBinaryContainerToBinaryContainer(com.dalrilia.remote.rat.XPBinaryContainer input) {
            // The cast to object forces a reference comparison with null, so any == operator the
            // type might define is bypassed.
            if ((object)input == null) return null;
            Microsoft.Web.Services2.Attachments.Attachment output = null;
    
            string id = input.getName();
    
            string contentType = input.getContentType();
    
            // No bytes are read here; the stream from retrieveInputStream().GetUnderlyingObject()
            // is handed to the DimeAttachment constructor as it is.
            System.IO.Stream inputStream = input.retrieveInputStream().GetUnderlyingObject();
    
            output = new Microsoft.Web.Services2.Dime.DimeAttachment(
                contentType,
                Microsoft.Web.Services2.Dime.TypeFormat.MediaType, inputStream);

            return output;
        }

        /// <summary>
        /// Builds an XPBinaryContainer from an attachment's Id, ContentType and Stream, wrapping
        /// the stream in an XPInputStream. As in the other direction, the cast to object makes the
        /// null test a reference check.
        /// </summary>
        public static com.dalrilia.remote.rat.XPBinaryContainer binaryContainerToXPBinaryContainer(Microsoft.Web.Services2.Attachments.Attachment input) {
            if ((object)input == null) return null;
            com.dalrilia.remote.rat.XPBinaryContainer output = null;
    
            string id = input.Id;
    
            string contentType = input.ContentType;
    
            // The attachment's Stream is not read here; it goes straight into the XPInputStream
            // wrapper.
            System.IO.Stream outputStream = input.Stream;

            output = new com.dalrilia.remote.rat.XPBinaryContainer(id, contentType, new com.dalrilia.openfoundation.io.XPInputStream(outputStream));
    
            return output;
        }


        /// <summary>
        /// Converts a single loose value for the XP side. Only a boxed System.DateTime is changed,
        /// into a new XPDateTime built from it. For example, a DateTime comes back wrapped, while a
        /// string or an integer comes back as the very same object. Null returns null.
        /// </summary>
        public static object nativeObjectToXPObject(object input) {
            if (input == null) return null;
            if (input is System.DateTime) return new com.dalrilia.openfoundation.util.XPDateTime((System.DateTime)input);
            return input;
        }

        /// <summary>
        /// Inverse of nativeObjectToXPObject: only an XPDateTime is replaced, by the result of its
        /// GetUnderlyingObject call. Every other value, including a plain DateTime, is returned
        /// unchanged.
        /// </summary>
        public static object xpObjectToNativeObject(object input) {
            if (input == null) return null;
            if (input is com.dalrilia.openfoundation.util.XPDateTime) return ((com.dalrilia.openfoundation.util.XPDateTime)input).GetUnderlyingObject();
            return input;
        }

        /// <summary>
        /// Applies nativeObjectToXPObject to each slot of a new array of the same length. Null
        /// slots stay null, and null input returns null.
        /// </summary>
        public static object[] nativeObjectArrayToXPObjectArray(object[] input) {
            if (input == null) return null;
            object[] output = new object[input.Length];
            for (int i = 0; i < input.Length; i++) {
                output[i] = nativeObjectToXPObject(input[i]);
            }
            return output;
        }

        /// <summary>
        /// Applies xpObjectToNativeObject to each slot of a new array, leaving the input array
        /// itself unchanged.
        /// </summary>
        public static object[] xpObjectArrayToNativeObjectArray(object[] input) {
            if (input == null) return null; object[] output = new object[input.Length];
            for (int i = 0; i < input.Length; i++) {
                output[i] = xpObjectToNativeObject(input[i]);
            }
            return output;
        }
    }
}
