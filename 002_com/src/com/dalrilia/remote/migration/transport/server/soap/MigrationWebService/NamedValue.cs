/*
 * A SOAP-encoded name/value pair that the migration web methods receive; DTOConverter turns it
 * into XPNamedValue before the core sees it.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.migration.transport.server.soap.MigrationWebService
{
	[System.Xml.Serialization.SoapTypeAttribute("NamedValue", "http://www.dalrilia.com/xmlschemas/api/MigrationWebServiceAPI.wsdl")]
	public class NamedValue
	{
		public System.String name;
		public System.String value;
	}
}
