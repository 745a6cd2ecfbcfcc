/*
 * Declares SOAP-serializable types for the collaboration document service under its WSDL
 * namespace: a field-less authorization fault type and a binary container descriptor.
 */
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;

using System.Security.Cryptography;

using com.dalrilia.openfoundation;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.io;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.rat;
using Microsoft.Web.Services2.Attachments;
using Microsoft.Web.Services2.Dime;


namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationDocument{
[System.Xml.Serialization.SoapTypeAttribute("AuthorizationException", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
public class AuthorizationException{
}

/// <summary>
/// Holds only a name, a content type and a file flag.
/// </summary>
[System.Xml.Serialization.SoapTypeAttribute("BinaryContainer", "http://www.dalrilia.com/xmlschemas/api/CollaborationDocumentAPI.wsdl")]
public class BinaryContainer{
	public string contentType;
	public bool file;
	public string name;
}
}
