/*
 * Adds size support to flat controls by appending a box element to the control's root.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPBoxControl.
	/// </summary>
	public class XPBoxControl : XPFlatControl
	{
		public XPBoxControl(string fieldName, string text, string controlType) : 
		base(fieldName, text, controlType)
		{	}
	
		/// <summary>
		/// Each call appends another box element; SetSize(40) adds a box element whose size
		/// attribute is "40".
		/// </summary>
		public virtual void SetSize(int size){
			XPElement root = (XPElement) m_document.GetDocumentElement();
			XPElement sizeElement = (XPElement) m_document.CreateElement("box");
			sizeElement.SetAttribute("size", "" + size);
			root.AppendChild((XPNode) sizeElement);
		}
	}
}	
