/*
 * Element exposing its root XML node.
 */
using System.Xml;

namespace Dalrilia.Remote.Sci
{
	public interface ISciElement
	{
		System.Xml.XmlNode GetRootNode();
	}

}
