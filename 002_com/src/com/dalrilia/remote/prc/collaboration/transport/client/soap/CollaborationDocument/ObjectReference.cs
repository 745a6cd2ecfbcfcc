/*
 * Five SOAP-encoded fields, four ints and a name, that DTOConverter copies one for one to and from
 * XPObjectReference.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument
{
	[SoapTypeAttribute("ObjectReference","http://www.vendor.example/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
	public class ObjectReference
	{
		public int classID;
		public int masterObjectID;
		public string name;
		public int objectID;
		public int ownerID;
	}
}
