/*
 * SOAP-encoded presentation-template record whose public fields the serializer reads and writes by
 * name. DTOConverter copies every field to and from XPPresentationTemplate.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate {
	using System;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[SoapTypeAttribute("PresentationTemplate", "http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]

	public class PresentationTemplate {

		public int associatedPortletID;

		public bool completePage;

		public string containingFolderUUID;

		public bool currentlyPublished;
	
		public string dataEntryTemplateUUID;
	
		public bool expired;
	
		public string extension;
	
		/// <summary>
		/// Declared as object, so DTOConverter passes it through xpObjectToNativeObject and
		/// nativeObjectToXPObject instead of assigning it directly.
		/// </summary>
		public object lastPublishedDate;
	
		public int lastPublishedUserID;
	
		public System.String name;
	
		public string previewURL;
	
		public bool publishable;
	
		public string publishURL;
	
		public bool searchable;

		public string templateText;

		public string uuid;
	}
}
