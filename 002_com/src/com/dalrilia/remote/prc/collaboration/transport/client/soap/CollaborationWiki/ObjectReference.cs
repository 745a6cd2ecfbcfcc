/*
 * SOAP-encoded wire form of an object reference with five public fields. DTOConverter copies them
 * to and from XPObjectReference.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki
{

	[System.Xml.Serialization.SoapTypeAttribute("ObjectReference", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
	public class ObjectReference
	{
		public int classID; //int
		public int masterObjectID; //int
		public string name;  //string
		public int objectID; //int
		public int ownerID; //int
	}
}
