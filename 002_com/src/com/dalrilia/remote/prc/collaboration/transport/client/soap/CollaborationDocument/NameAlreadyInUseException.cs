/*
 * Empty class mapped by SoapTypeAttribute to the NameAlreadyInUseException SOAP type; no fields.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
	[SoapTypeAttribute("NameAlreadyInUseException","http://www.vendor.example/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
	public class NameAlreadyInUseException
	{
	}
}
