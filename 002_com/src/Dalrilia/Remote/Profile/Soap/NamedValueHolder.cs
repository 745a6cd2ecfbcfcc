/*
 * Wraps an array of name and value pairs so that the SOAP serializer writes each entry as a
 * repeated NamedValue element.
 */
using System.Xml.Serialization;

namespace Dalrilia.Remote.Profile.Soap {
    [XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
    public class NamedValueHolder {
        [XmlElementAttribute(ElementName="NamedValue")]
        public NamedValue[] data;
    }
}
