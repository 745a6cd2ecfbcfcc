using System;

using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.migration.transport.client.soap.PortalMigration
{
	
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute("BinaryContainer", "http://www.dalrilia.com/xmlschemas/api/PortalMigrationAPI.wsdl")]
	public class BinaryContainer
	{
		/// <remarks/>
		public System.String contentType;
		
		/// <remarks/>
		public System.Boolean file;
		
		/// <remarks/>
		public System.String name;
	}
}
