/*
 * Builds a label control: a control element of type label with no name attribute, holding a styled
 * text element with the label. It has no setters, so the constructor fixes all of its content.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPLabelControl.
	/// </summary>
	public class XPLabelControl : XPControl
	{
		public XPLabelControl(string label, XPTypeStyle typeStyle) : base()
		{
			XPElement controlElement = (XPElement) m_document.CreateElement("control");
			controlElement.SetAttribute("type","label");
			XPElement textElement = (XPElement) m_document.CreateElement("text");
			textElement.SetAttribute("style", typeStyle.getCode());
			XPNode textNode = (XPNode) m_document.CreateTextNode(label);
			textElement.AppendChild((XPNode) textNode);
			controlElement.AppendChild((XPNode) textElement);
			m_document.AppendChild((XPNode) controlElement);
		}
	}
}
