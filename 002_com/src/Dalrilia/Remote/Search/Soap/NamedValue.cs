/*
 * XML-serializable name/value pair in the sws namespace, sent inside NamedValueHolder. The public
 * parameterless constructor lets XmlSerializer create it, and the fields are written as name and
 * val elements.
 */
using System; 
using System.Xml.Serialization; 
 

namespace Dalrilia.Remote.Search.Soap 
{ 
	//== NamedValue class ==// 
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/sws/")] 
	public class NamedValue 
	{ 
    public String name; 
    public String val; 

 
		/// <summary> 
		/// Constructor 
		/// </summary> 
		public NamedValue() 
		{ 
		} 
    
    public NamedValue(String Name, String Value) 
    { 
      this.name = Name; 
      this.val = Value; 
    } 
    
	} 
} 
