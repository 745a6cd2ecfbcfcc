/*
 * Holds five public fields that the XML serializer maps to the ObjectReference SOAP type.
 * DTOConverter copies these fields to and from XPObjectReference one for one.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog {
    using System.Xml.Serialization;

    [System.Xml.Serialization.SoapTypeAttribute("ObjectReference", "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    public class ObjectReference {
        
        public System.Int32 classID;

        public System.Int32 masterObjectID;

        public System.String name;

        public System.Int32 objectID;

        public System.Int32 ownerID;
    }
}
#pragma warning restore 1591
