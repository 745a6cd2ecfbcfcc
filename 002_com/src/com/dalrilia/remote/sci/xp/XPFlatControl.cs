/*
 * Adds a value setter to field controls; each call appends another value element to the root.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPFlatControl.
	/// </summary>
	public class XPFlatControl : XPFieldControl
	{
		public XPFlatControl(string fieldName, string text, string controlType) : 
		base(fieldName, text, controlType)
		{	}
		public virtual void SetValue(string value){
			AddTextNodeToRoot("value", value);
		}
	}
}
