/*
 * Builds the page document returned to the editor. A return element wraps a page element in the
 * XUI namespace, and that page's controls element collects added controls in order.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.xml.dom;

namespace com.dalrilia.remote.sci.xp
{
	/// <summary>
	/// Summary description for XPSciPage.
	/// </summary>
	public class XPSciPage
	{
		private XPDocument m_document = null;
		private XPElement m_controlsElement = null;

		public XPSciPage()
		{
			m_document = new XPDocument();
			XPElement ret = m_document.CreateElement("return");
			XPElement page = m_document.CreateElement("page");
			page.SetAttribute("xmlns","http://www.dalrilia.com/xmlschemas/xui/");
			m_controlsElement = m_document.CreateElement("controls");
			page.AppendChild((XPNode) m_controlsElement);
			ret.AppendChild((XPNode) page);

			m_document.AppendChild((XPNode) ret);
		}

		public virtual void Add(XPNode node){
			// Controls build their nodes in their own documents, so each node is imported with its
			// descendants into this document before being appended; pass a control's
			// GetRootNode().
			m_controlsElement.AppendChild(m_document.ImportNode(node,true));
		}

		public virtual void SaveToFile(string fileName){
			XPBuilder.SaveDocument(fileName, m_document);
		}

		public virtual XPDocument GetDocument(){
			return m_document;
		}

		/// <summary>
		/// Serializes from the first "&lt;return", dropping any leading declaration.
		/// </summary>
		public override string ToString(){
			String xmlResult = (String)XPBuilder.GetDocumentString(m_document);
			int pos = (int)XPStringUtility.IndexOf(xmlResult, "<return");
			return (String)XPStringUtility.Substring(xmlResult, pos);
		}
	}
}
