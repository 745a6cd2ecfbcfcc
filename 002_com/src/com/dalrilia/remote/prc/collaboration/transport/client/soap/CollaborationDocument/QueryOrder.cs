/*
 * A field id and ascending flag; DTOConverter copies both to and from XPQueryOrder unchanged.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
	[SoapTypeAttribute("QueryOrder","http://www.vendor.example/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
	public class QueryOrder
	{
		public bool ascending;
		public int fieldId;
	}
}
