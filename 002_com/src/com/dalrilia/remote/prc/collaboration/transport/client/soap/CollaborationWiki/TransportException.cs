/*
 * Empty SOAP type that the SoapType attribute maps to TransportException, with no fields.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki
{
	[System.Xml.Serialization.SoapTypeAttribute("TransportException", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
	public class TransportException
	{
	}
}
