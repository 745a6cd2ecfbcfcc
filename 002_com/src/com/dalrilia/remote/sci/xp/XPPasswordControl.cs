/*
 * Builds a password box control. To the base control it adds a box element styled as password, a
 * verify-text element, and a match rule inside the shared validate element.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPPasswordControl.
	/// </summary>
	public class XPPasswordControl : XPBoxControl
	{
		public XPPasswordControl(string fieldName, string label, string verifyText, string matchText) : 
		base(fieldName, label, "password")
		{
			XPElement passElement = (XPElement) m_document.CreateElement("box");
			passElement.SetAttribute("style", "password");
			XPElement rootElement = (XPElement) m_document.GetDocumentElement();
			rootElement.AppendChild((XPNode) passElement);

			AddTextNodeToRoot("verify-text", verifyText);

			// Uses GetValidationElement so that later mandatory or regexp rules join the same
			// validate element as match. SetSize would add a second box element rather than change
			// this one.
			m_validationElement = (XPElement) GetValidationElement();
			XPElement matchElement = (XPElement) m_document.CreateElement("match");
			XPNode matchText1 = (XPNode) m_document.CreateTextNode(matchText);
			matchElement.AppendChild((XPNode) matchText1);
			m_validationElement.AppendChild((XPNode) matchElement);
		}
	}
}
