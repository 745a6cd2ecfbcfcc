/*
 * An empty SOAP-encoded type mapped to the UndeclaredBackEndException name in the ContentItemAPI
 * schema.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentItem {
    [System.Xml.Serialization.SoapTypeAttribute("UndeclaredBackEndException", "http://www.dalrilia.com/xmlschemas/api/ContentItemAPI.wsdl")]
    public class UndeclaredBackEndException {
    }
}
