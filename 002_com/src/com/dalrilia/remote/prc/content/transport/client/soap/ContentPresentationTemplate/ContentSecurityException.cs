/*
 * Declares an empty type with no fields that the SOAP serializer maps to the
 * ContentSecurityException schema type of the presentation-template API.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate {
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[SoapTypeAttribute("ContentSecurityException", "http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]

	public class ContentSecurityException {
	}
}
