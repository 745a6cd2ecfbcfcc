/*
 * Declares SOAP-encoded types for two task-list server fault kinds, so the serializer has a named
 * type to map each one to; neither class holds any field.
 */
using System.Xml;
using com.dalrilia.remote.rat;
using com.dalrilia.remote.prc.collaboration.transport.client.instrumentation;
using com.dalrilia.remote.rat.instrumentation;
using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
#pragma warning disable 0219, 0169

namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationTaskList
{
    /// <summary>
    /// Maps this empty class to the encoded type name CollaborationException in the given schema
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("CollaborationException", "http://www.dalrilia.example/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class CollaborationException
     {
    } 
    /// <summary>
    /// Same mapping for AuthorizationException; both are listed by the proxy's SoapInclude
    /// attributes.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("AuthorizationException", "http://www.dalrilia.example/xmlschemas/api/CollaborationTaskListAPI.wsdl")]
    public class AuthorizationException
       {
    }
}
