/*
 * Wrapper types for XML serialization in the xui namespace: two hold arrays of NamedValue or
 * XUIPage, and one carries a page as a raw XML element.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci.Soap
{
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
	public class NamedValueHolder
	{
		/// <summary>
		/// Each array item is written as a repeated NamedValue element directly inside the holder,
		/// with no enclosing array element.
		/// </summary>
		[XmlElementAttribute(ElementName="NamedValue")]
		public NamedValue[] data;
		
		public NamedValueHolder() {}
	}
	
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
	public class XUIPageHolder
	{
		[XmlElementAttribute(ElementName="XUIPage")]
		public XUIPage[] data;
		
		public XUIPageHolder() {}
	}
	
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
	public class XUIPageContent
	{
		/// <summary>
		/// Only an element named page in the xui namespace binds here, kept as an unparsed
		/// XmlElement.
		/// </summary>
		[XmlAnyElementAttribute(Name="page", Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
		public XmlElement page;

		
		public XUIPageContent() {}
	}

	
}
