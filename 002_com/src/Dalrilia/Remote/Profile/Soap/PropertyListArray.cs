/*
 * Wraps the list of property name strings so that each one is serialized as a separate
 * PropertyListValue element.
 */
using System;
using System.Xml.Serialization;

namespace Dalrilia.Remote.Profile.Soap {
    [XmlTypeAttribute]
    public class PropertyListArray {
        [XmlElementAttribute(ElementName="PropertyListValue")]
        public String[] data;
    }
}
