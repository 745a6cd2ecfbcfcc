/*
 * Defines a SOAP-encoded record pairing an integer property ID with an untyped value.
 */
using System.Xml.Serialization;

namespace com.dalrilia.remote.prc.soap 
{
	[SoapTypeAttribute("PropertyValue", "http://www.dalrilia.com/xmlschemas/api/")] 
	public class PropertyValue
	{
		public int propertyID;
		public object propertyValue;
	}
}
