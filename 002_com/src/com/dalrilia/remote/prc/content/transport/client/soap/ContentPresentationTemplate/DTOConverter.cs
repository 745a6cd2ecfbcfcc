/*
 * Converts presentation-template data between the SOAP wire class PresentationTemplate and
 * XPPresentationTemplate, in both directions, both singly and for whole arrays. The single-object
 * converters copy each field one by one through getters or setters, and the array converters call
 * them element by element. The last-published date passes through the generic object converters,
 * which wrap a DateTime into XPDateTime on the way out and unwrap it on the way in. The attachment
 * helpers move binary content between XPBinaryContainer and DIME attachments. All methods are
 * static and hold no state, and every one returns null for null input.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate
{
	using System;
	using Microsoft.Web.Services2.Attachments;
	using Microsoft.Web.Services2.Dime;
	using com.dalrilia.remote.rat;
	using com.dalrilia.remote.prc.content.transport;
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.openfoundation.io;
	/// <summary>
	/// Serves as a class to the class conversion for serialization/deserialization of PTRAT elements / PTRAT specific types.
	/// </summary>
	public sealed class DTOConverter
	{
		/// <summary>
		/// This class should never be instantiated.
		/// </summary>
		private DTOConverter()
		{

		}
		/// <summary>
		/// Copies each getX or isX value onto the public field of the same name in a new wire
		/// object. Only lastPublishedDate is converted rather than assigned, because that field is
		/// typed object.
		/// </summary>
		public static PresentationTemplate xpPresentationTemplateToPresentationTemplate(XPPresentationTemplate input)
		{
			if (input == null) return null;
			PresentationTemplate retVal = new PresentationTemplate();
			retVal.associatedPortletID = input.getAssociatedPortletID();
			retVal.containingFolderUUID = input.getContainingFolderUUID();
			retVal.dataEntryTemplateUUID = input.getDataEntryTemplateUUID();
			retVal.@extension = input.getExtension();
			// An XPDateTime is unwrapped here; null and any other value are stored unchanged.
			retVal.lastPublishedDate = xpObjectToNativeObject(input.getLastPublishedDate());
			retVal.lastPublishedUserID = input.getLastPublishedUserID();
			retVal.name = input.getName();
			retVal.previewURL = input.getPreviewURL();
			retVal.publishURL = input.getPublishURL();
			retVal.templateText = input.getTemplateText();
			retVal.uuid = input.getUuid();
			retVal.completePage = input.isCompletePage();
			retVal.currentlyPublished = input.isCurrentlyPublished();
			retVal.expired = input.isExpired();
			retVal.publishable = input.isPublishable();
			retVal.searchable = input.isSearchable();
			return retVal;
		}
		/// <summary>
		/// Mirror of the previous method. A field added to PresentationTemplate must be copied in
		/// both methods, or it is lost on a round trip.
		/// </summary>
		public static XPPresentationTemplate presentationTemplateToXPPresentationTemplate(PresentationTemplate input)
		{
			if (input == null) return null;
			XPPresentationTemplate retVal = new XPPresentationTemplate();
			retVal.setAssociatedPortletID(input.associatedPortletID);
			retVal.setContainingFolderUUID(input.containingFolderUUID);
			retVal.setDataEntryTemplateUUID(input.dataEntryTemplateUUID);
			retVal.setExtension(input.@extension);
			// A boxed DateTime becomes an XPDateTime; null and any other value pass through as
			// they are.
			retVal.setLastPublishedDate(nativeObjectToXPObject(input.lastPublishedDate));
			retVal.setLastPublishedUserID(input.lastPublishedUserID);
			retVal.setName(input.name);
			retVal.setPreviewURL(input.previewURL);
			retVal.setPublishURL(input.publishURL);
			retVal.setTemplateText(input.templateText);
			retVal.setUuid(input.uuid);
			retVal.setCompletePage(input.completePage);
			retVal.setCurrentlyPublished(input.currentlyPublished);
			retVal.setExpired(input.expired);
			retVal.setPublishable(input.publishable);
			retVal.setSearchable(input.searchable);
			return retVal;
		}

		/// <summary>
		/// Keeps length and order: element i of the result is the conversion of element i, and a
		/// null element stays null. An empty array yields a new empty array.
		/// </summary>
		public static PresentationTemplate[] xpPresentationTemplateArrayToPresentationTemplateArray(XPPresentationTemplate[] input)
		{
			if (input == null) return null;
			PresentationTemplate[] retVal = new PresentationTemplate[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				XPPresentationTemplate origItem = input[i];
				PresentationTemplate destItem = xpPresentationTemplateToPresentationTemplate(origItem);
				retVal[i] = destItem;
			}
			return retVal;
		}
		/// <summary>
		/// Same element-wise rule in the other direction. For example, a three-element input with a
		/// null in the middle gives three results with null at index 1.
		/// </summary>
		public static XPPresentationTemplate[] presentationTemplateArrayToXPPresentationTemplateArray(PresentationTemplate[] input)
		{
			if (input == null) return null;
			XPPresentationTemplate[] retVal = new XPPresentationTemplate[input.Length];
			for (int i = 0; i < input.Length; i++)
			{
				PresentationTemplate origItem = input[i];
				XPPresentationTemplate destItem = presentationTemplateToXPPresentationTemplate(origItem);
				retVal[i] = destItem;
			}
			return retVal;
		}
		/// <summary>
		/// Converts a XPBinaryContainer to an Attachment via familiar mapping rules.
		/// </summary>
		/// <param name="input">An XPBinaryContainer.</param>
		/// <returns>An Attachment.</returns>
		public static Attachment xpBinaryContainerToBinaryContainer(XPBinaryContainer input)
		{
			Attachment retVal = null;
			if (input != null)
			{
				string id =  input.getName();
				string contentType = input.getContentType();
				// The underlying object of the input stream must be a System.IO.Stream, or this
				// cast throws InvalidCastException.
				System.IO.Stream stream = ((System.IO.Stream)(input.retrieveInputStream().GetUnderlyingObject()));
				// The attachment is typed as a media type, using the container's content type, and
				// is built on that stream.
				retVal = new DimeAttachment(contentType, TypeFormat.MediaType, stream);
			}
			return retVal;
	
		}
		/// <summary>
		/// Converts a Attachment to an XPBinaryContainer via familiar mapping rules.
		/// </summary>
		/// <param name="input">An Attachment.</param>
		/// <returns>An XPBinaryContainer.</returns>
		public static XPBinaryContainer binaryContainerToXPBinaryContainer(Attachment input)
		{
			XPBinaryContainer retVal = null;
			if (input != null)
			{
				string id =  input.Id;
				string contentType = input.ContentType;
				System.IO.Stream stream = input.Stream;
				// The attachment's Id becomes the container name, and its stream is wrapped in an
				// XPInputStream.
				retVal = new XPBinaryContainer(id, contentType, new XPInputStream(stream));
			}
			return retVal;
		}

		/// <summary>
		/// Only DateTime is special-cased. For example, a DateTime argument comes back as a new
		/// XPDateTime around it, while a string or an int is returned as the same object.
		/// </summary>
		public static object nativeObjectToXPObject(object input) {
			if (input == null)
				return null;
			else if (input is DateTime)
				return new XPDateTime((DateTime) input);
			else
				return input;
		}
		/// <summary>
		/// Inverse of nativeObjectToXPObject: only XPDateTime is unwrapped, through
		/// GetUnderlyingObject, and everything else is returned unchanged.
		/// </summary>
		public static object xpObjectToNativeObject(object input) {
			if (input == null)
				return null;
			else if (input is XPDateTime)
				return ((XPDateTime) input).GetUnderlyingObject();
			else
				return input;
		}
		/// <summary>
		/// Applies nativeObjectToXPObject to each slot of a new array of the same length.
		/// </summary>
		public static object[] nativeObjectArrayToXPObjectArray(object[] input) {
			if (input == null)
				return null;
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = nativeObjectToXPObject(input[i]);

			return retVal;
		}
		/// <summary>
		/// Applies xpObjectToNativeObject to each slot, so a two-element array holding an
		/// XPDateTime and a string yields the unwrapped value and the same string.
		/// </summary>
		public static object[] xpObjectArrayToNativeObjectArray(object[] input) {
			if (input == null)
				return null;
			object[] retVal = new object[input.Length];
			for (int i = 0; i < input.Length; i++)
				retVal[i] = xpObjectToNativeObject(input[i]);

			return retVal;
		}
	}
}
