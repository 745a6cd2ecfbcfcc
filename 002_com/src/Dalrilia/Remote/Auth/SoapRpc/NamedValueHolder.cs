/*
 * Holds SoapRpc pairs; each array item serializes as a repeated NamedValue element without an
 * enclosing array element.
 */
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Dalrilia.Remote.Auth.SoapRpc
{
	[XmlTypeAttribute(Namespace="http://www.xui-schemas.example/xmlschemas/xui/")]
	public class NamedValueHolder
	{
		[XmlElementAttribute(ElementName="NamedValue")]
		public NamedValue[] data;
	}
}
