/*
 * SOAP-encoded shape of one property definition: five public string fields serialized as type
 * BaseProperty in the data entry template API namespace.
 */
using System.Xml.Serialization; 
using com.dalrilia.openfoundation.util; 
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentDataEntryTemplate 
{ 
	[SoapTypeAttribute("BaseProperty", Namespace = "http://www.dalrilia.com/xmlschemas/api/ContentDataEntryTemplateAPI.wsdl")] 
public class BaseProperty 
{
		public string description;
		public string displayName;
		public string name;
		public string propertyType;
		public string selectionListUUID;
	}
} 
