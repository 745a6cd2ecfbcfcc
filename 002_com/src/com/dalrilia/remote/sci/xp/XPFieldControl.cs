/*
 * Builds a named form control as a control element with name and type attributes and a text child
 * holding the label. Setters then add attributes or child elements to that root: storage type,
 * label style, generic text elements, and validation rules. The validation rules are collected
 * under a single validate element that is created on first use. Setters that add elements append
 * rather than replace, so calling one twice yields two elements.
 */
using System;
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPFieldControl.
	/// </summary>
	public class XPFieldControl : XPControl
	{
		/// <summary>
		/// Created lazily by GetValidationElement and shared by all validation setters and
		/// subclasses, so every rule lands in one validate element.
		/// </summary>
		protected XPElement m_validationElement = null;

		public XPFieldControl(string fieldName, string label, string controlType) : base()
		{
			XPElement controlElement = (XPElement) m_document.CreateElement("control");
			controlElement.SetAttribute("name", fieldName);
			controlElement.SetAttribute("type", controlType);

			XPElement elem = (XPElement) m_document.CreateElement("text");
			XPNode textNode = (XPNode) m_document.CreateTextNode((string) label);
			elem.AppendChild((XPNode) textNode);
			controlElement.AppendChild((XPNode) elem);
			
			m_document.AppendChild((XPNode) controlElement);
		}

		public virtual void SetStorageType(XPTypeStorage typeStorage){
			XPElement control = (XPElement) m_document.GetDocumentElement();
			control.SetAttribute("storage", typeStorage.getCode());
		}

		public virtual void SetLabelStyle(XPTypeStyle typeStyle){
			XPElement control = (XPElement) m_document.GetDocumentElement();
			// The first text element in document order is the label added by the constructor,
			// because it is appended before any other child.
			XPNodeList nodeList = control.GetElementsByTagName("text");
			XPElement textElement = (XPElement) nodeList.Item((int)0);
			textElement.SetAttribute("style", typeStyle.getCode());
		}

		public virtual void SetMandatoryValidation(string message){
			m_validationElement = (XPElement) GetValidationElement();
			XPElement mandatoryElement = (XPElement) m_document.CreateElement("mandatory");
			XPNode mandatoryText = (XPNode) m_document.CreateTextNode((string) message);
			mandatoryElement.AppendChild((XPNode) mandatoryText);

			m_validationElement.AppendChild((XPNode) mandatoryElement);
		}

		public virtual void SetRegExpValidation(string message, string regularExpression, XPTypeMatch matchType){
			m_validationElement = (XPElement) GetValidationElement();
			XPElement regExpElement = (XPElement) m_document.CreateElement("regexp");
			// The match element is named after the match type's code and holds the pattern. The
			// message is a bare text node placed before it inside regexp.
			XPElement matchElement1 = (XPElement) m_document.CreateElement((string) matchType.getCode());
			XPNode patternMsgNode = (XPNode) m_document.CreateTextNode((string) message);
			XPNode regularExpNode = (XPNode) m_document.CreateTextNode((string) regularExpression);
			matchElement1.AppendChild((XPNode) regularExpNode);
			regExpElement.AppendChild((XPNode) patternMsgNode);
			regExpElement.AppendChild((XPNode) matchElement1);
			m_validationElement.AppendChild((XPNode) regExpElement);
		}

		/// <summary>
		/// Appends a child element named elementName holding value as text; repeated calls with the
		/// same name add more elements.
		/// </summary>
		protected virtual void AddTextNodeToRoot(String elementName, String value){
			XPElement root = m_document.GetDocumentElement();
			XPElement textElement = m_document.CreateElement(elementName);
			XPNode textNode = m_document.CreateTextNode(value);
			textElement.AppendChild(textNode);
			root.AppendChild(textElement);
		}
		protected virtual XPElement GetValidationElement(){
			// Ensures at most one validate element is created per control.
			if (m_validationElement == null) {
				XPElement control = (XPElement) m_document.GetDocumentElement();
				m_validationElement = (XPElement) m_document.CreateElement("validate");
				control.AppendChild((XPNode) m_validationElement);
			}
			return m_validationElement;
		}
	}
}
