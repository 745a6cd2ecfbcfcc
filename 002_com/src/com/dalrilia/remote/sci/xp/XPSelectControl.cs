/*
 * Builds a select control whose options come from name/value pairs, plus an optional
 * selected-value element.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPSelectControl.
	/// </summary>
	public class XPSelectControl : XPFieldControl
	{
		public XPSelectControl(string fieldName, string label) : 
			base(fieldName, label, "select")
		{	}

		public virtual void SetSelectedValue(string value){
			AddTextNodeToRoot("selected-value", value);
		}

		/// <summary>
		/// Each pair becomes an option with a value child followed by a display child, in array
		/// order. For example, the pair named Yes with value 1 gives an option with value 1 shown
		/// as Yes. An empty array adds no options, and repeated calls append more.
		/// </summary>
		public virtual void SetValue(XPNamedValue[] values){
			XPElement control = (XPElement) m_document.GetDocumentElement();
			for (int i=0; i < values.Length; i++) {
				XPElement optionElement = (XPElement) m_document.CreateElement("option");
				XPElement displayElement = (XPElement) m_document.CreateElement("display");
				XPNode displayText = (XPNode) m_document.CreateTextNode(values[i].getName());
				XPElement valueElement = (XPElement) m_document.CreateElement("value");
				XPNode valueText = (XPNode) m_document.CreateTextNode(values[i].getValue());
				valueElement.AppendChild((XPNode) valueText);
				displayElement.AppendChild((XPNode) displayText);
				optionElement.AppendChild((XPNode) valueElement);
				optionElement.AppendChild((XPNode) displayElement);
				control.AppendChild((XPNode) optionElement);
			}
		}
	}
}
