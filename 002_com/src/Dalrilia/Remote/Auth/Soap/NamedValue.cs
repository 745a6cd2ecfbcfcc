/*
 * One name/value pair of the SOAP request; Authenticate copies both fields into an XPNamedValue.
 */
using System.Xml.Serialization;

namespace Dalrilia.Remote.Auth.Soap
{
	[XmlTypeAttribute(Namespace="http://www.xui-schemas.example/xmlschemas/xui/")]
	public class NamedValue
	{
		public string name;
		public string value;
	}
}
