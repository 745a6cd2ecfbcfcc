/*
 * SOAP-encoded filter fields that DTOConverter copies to and from XPFilter, orderBy element by
 * element.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
	[SoapTypeAttribute("Filter","http://www.vendor.example/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
	public class Filter
	{
		public int maxResultsToReturn;
		public QueryOrder[] orderBy;
		public bool restoreSecurity;
	}
}
