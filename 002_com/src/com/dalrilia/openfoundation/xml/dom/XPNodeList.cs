using System;
using System.Xml;

namespace com.dalrilia.openfoundation.xml.dom
{
	public class XPNodeList
	{
		private XmlNodeList m_list;

		public XPNodeList(XmlNodeList list)
		{
			m_list = list;
		}

		public virtual int GetLength()
		{
			return m_list.Count;
		}

		/// <summary> The node at index, null past the end.</summary>
		public virtual XPNode Item(int index)
		{
			return XPNode.Wrap(m_list.Item(index));
		}
	}
}
