/*
 * An empty SOAP-encoded type with no fields, mapped to ContentException in the
 * ContentPresentationTemplateAPI schema namespace.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate {
    [System.Xml.Serialization.SoapTypeAttribute("ContentException", "http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]
    public class ContentException {
    }
}
