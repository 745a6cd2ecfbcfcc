/*
 * XML payload that adds access to the document node.
 */
using com.dalrilia.openfoundation.xml.dom;

namespace com.quavovik.dratenix.proxy.xp
{
	public interface IXPXMLPayload : IXPPayload
	{
		XPNode getDocument();
	}

}
