/*
 * An XPNode over an XmlElement that sets attributes and finds descendants by tag name.
 */
using System;
using System.Xml;

namespace com.dalrilia.openfoundation.xml.dom
{
	public class XPElement : XPNode
	{
		public XPElement(XmlElement element) : base(element) {}

		public virtual void SetAttribute(String name, String value)
		{
			((XmlElement) m_node).SetAttribute(name, value);
		}

		/// <summary> Descendant elements of that name, in document order.</summary>
		public virtual XPNodeList GetElementsByTagName(String name)
		{
			// The wrapped XmlNodeList is live, so later changes to the tree show in it.
			return new XPNodeList(((XmlElement) m_node).GetElementsByTagName(name));
		}
	}
}
