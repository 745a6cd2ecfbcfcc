/*
 * Holds one name and value string pair as it appears in the SOAP schema namespace, with field
 * names serialized as written.
 */
using System;
using System.Xml.Serialization;

namespace Dalrilia.Remote.Profile.Soap {
    [XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
    public class NamedValue {
        public String name;
        public String value;
    }
}
