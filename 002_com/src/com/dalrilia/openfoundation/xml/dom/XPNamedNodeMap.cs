using System;
using System.Xml;

namespace com.dalrilia.openfoundation.xml.dom
{
	public class XPNamedNodeMap
	{
		private XmlNamedNodeMap m_map;

		public XPNamedNodeMap(XmlNamedNodeMap map)
		{
			m_map = map;
		}

		/// <summary> The attribute of that name, null when there is none.</summary>
		public virtual XPNode GetNamedItem(String name)
		{
			return XPNode.Wrap(m_map.GetNamedItem(name));
		}
	}
}
