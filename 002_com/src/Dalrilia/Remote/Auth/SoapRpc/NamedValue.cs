/*
 * Name/value pair for SOAP-encoded messages. The empty constructor lets the serializer build it;
 * the other fills both fields in name, value order.
 */
using System;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Dalrilia.Remote.Auth.SoapRpc
{
	[SoapTypeAttribute("NamedValue", "http://www.xui-schemas.example/xmlschemas/xui/")]
	public class NamedValue
	{
		public String name;
		public String value;

		public NamedValue() {}

		public NamedValue(String Name, String Value) 
		{
			name = Name;
			value = Value;
		}
	}
}
