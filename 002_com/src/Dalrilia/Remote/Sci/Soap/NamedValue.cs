/*
 * A name/value pair shaped for XML serialization in the xui namespace; the empty constructor lets
 * XmlSerializer create instances.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;

using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci.Soap
{
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
	public class NamedValue
	{
		public string name;
		public string value;
		
		public NamedValue() {}
		
		public NamedValue(string Name, string Value) {
			name = Name;
			value = Value;
		}
		
	}
}
