/*
 * Empty class mapped by SoapTypeAttribute to the IllegalArgumentException SOAP type; no fields.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
	[SoapTypeAttribute("IllegalArgumentException","http://www.vendor.example/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
	public class IllegalArgumentException
	{
	}
}
