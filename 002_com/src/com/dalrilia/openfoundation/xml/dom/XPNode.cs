using System;
using System.Xml;

namespace com.dalrilia.openfoundation.xml.dom
{
	/// <summary> A DOM node over System.Xml.XmlNode. Elements come back as XPElement and
	/// documents as XPDocument, so callers can cast them.</summary>
	public class XPNode
	{
		protected XmlNode m_node;

		public XPNode(XmlNode node)
		{
			m_node = node;
		}

		internal static XPNode Wrap(XmlNode node)
		{
			if (node == null)
				return null;
			if (node is XmlElement)
				return new XPElement((XmlElement) node);
			if (node is XmlDocument)
				return new XPDocument((XmlDocument) node);
			return new XPNode(node);
		}

		public virtual XmlNode GetUnderlyingObject()
		{
			return m_node;
		}

		public virtual String GetNodeName()
		{
			return m_node.Name;
		}

		/// <summary> The text of a text or attribute node; null for an element or document.</summary>
		public virtual String GetNodeValue()
		{
			return m_node.Value;
		}

		public virtual bool HasChildNodes()
		{
			return m_node.HasChildNodes;
		}

		public virtual XPNodeList GetChildNodes()
		{
			return new XPNodeList(m_node.ChildNodes);
		}

		/// <summary> The attributes of an element, null for other nodes.</summary>
		public virtual XPNamedNodeMap GetAttributes()
		{
			return m_node.Attributes == null ? null : new XPNamedNodeMap(m_node.Attributes);
		}

		public virtual XPNode AppendChild(XPNode child)
		{
			return Wrap(m_node.AppendChild(child.m_node));
		}
	}
}
