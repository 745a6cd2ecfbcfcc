/*
 * Gives the SOAP serializer an empty class for AuthorizationException in the discussion API
 * namespace; CollaborationDiscussionAPI registers it through SoapInclude.
 */
#pragma warning disable 1591

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDiscussion {
    using System.Xml.Serialization;

    [System.Xml.Serialization.SoapTypeAttribute("AuthorizationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDiscussionAPI.wsdl")]
    public class AuthorizationException {
    }
}
#pragma warning restore 1591
