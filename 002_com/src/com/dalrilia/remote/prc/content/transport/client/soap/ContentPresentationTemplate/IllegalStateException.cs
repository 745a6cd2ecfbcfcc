/*
 * Empty SOAP-encoded type bound to the IllegalStateException schema name of the
 * presentation-template API; it holds no data.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentPresentationTemplate {
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[SoapTypeAttribute("IllegalStateException", "http://www.dalrilia.com/xmlschemas/api/ContentPresentationTemplateAPI.wsdl")]

	public class IllegalStateException {
	}
}
