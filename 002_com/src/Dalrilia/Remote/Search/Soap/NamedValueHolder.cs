/*
 * XML wrapper for a list of NamedValue pairs. Each pair serializes as a repeated NamedValue
 * element directly under the holder, not inside a separate array element.
 */
using System.Xml.Serialization; 
 

namespace Dalrilia.Remote.Search.Soap 
{ 
	//== NamedValueHolder class ==// 
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/sws/")] 
	public class NamedValueHolder 
	{ 
    [XmlElementAttribute(ElementName="NamedValue")] 
		public NamedValue[] data; 


 
		/// <summary> 
		/// Constructor 
		/// </summary> 
		public NamedValueHolder() 
		{ 
		} 

	} 
} 
