/*
 * Empty class mapped by SoapTypeAttribute to the CollaborationException SOAP type; no fields.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationProject
{
	[SoapTypeAttribute("CollaborationException","http://www.vendor.example/xmlschemas/api/CollaborationProjectAPI.wsdl")]
	public class CollaborationException
	{
	}
}
