using System;
using System.Xml;

namespace com.dalrilia.openfoundation.xml.dom
{
	public class XPDocument : XPNode
	{
		/// <summary> A new empty document.</summary>
		public XPDocument() : base(new XmlDocument()) {}

		public XPDocument(XmlDocument document) : base(document) {}

		private XmlDocument Doc
		{
			get { return (XmlDocument) m_node; }
		}

		public virtual XPElement GetDocumentElement()
		{
			return (XPElement) Wrap(Doc.DocumentElement);
		}

		public virtual XPElement CreateElement(String tagName)
		{
			return new XPElement(Doc.CreateElement(tagName));
		}

		public virtual XPNode CreateTextNode(String data)
		{
			return Wrap(Doc.CreateTextNode(data));
		}

		/// <summary> A copy of a node of another document, owned by this one.</summary>
		public virtual XPNode ImportNode(XPNode node, bool deep)
		{
			return Wrap(Doc.ImportNode(node.GetUnderlyingObject(), deep));
		}
	}
}
