using System.Xml;

namespace Quavovik.Dratenix.Proxy
{
	/// <summary>
	/// Sanitization support in Automatic Local User Interface renderings specific to XML.
	/// </summary>
	public interface IXMLPayload : IPayload
	{
		/// <summary>
		/// Returns a DOM document representation of the XML in the body of this request.
		/// </summary>
		/// <returns>*XmlNode* object representing a DOM document of the XML in this request.</returns>
		XmlNode GetDocument();
	}
}
