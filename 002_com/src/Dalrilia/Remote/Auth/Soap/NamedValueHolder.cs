/*
 * Holds the pairs; each array item serializes as a repeated NamedValue element with no wrapping
 * array element.
 */
using System.Xml.Serialization;

namespace Dalrilia.Remote.Auth.Soap
{
	[XmlTypeAttribute(Namespace="http://www.xui-schemas.example/xmlschemas/xui/")]
	public class NamedValueHolder
	{
		[XmlElementAttribute(ElementName="NamedValue")]
		public NamedValue[] data;
	}
}
