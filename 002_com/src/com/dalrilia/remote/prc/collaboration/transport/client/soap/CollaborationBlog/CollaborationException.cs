/*
 * Maps the CollaborationException SOAP type in the blog API namespace to an empty class, so the
 * XML serializer knows the name.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationBlog {
    using System.Xml.Serialization;

    [System.Xml.Serialization.SoapTypeAttribute("CollaborationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationBlogAPI.wsdl")]
    public class CollaborationException {
    }
}
#pragma warning restore 1591
