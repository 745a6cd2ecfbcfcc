/*
 * Carries a page's title, instructions, help URI and image URI as public fields for XML
 * serialization in the xui namespace.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;

using com.dalrilia.remote.util.xp;

namespace Dalrilia.Remote.Sci.Soap
{
	[XmlTypeAttribute(Namespace="http://www.dalrilia.com/xmlschemas/xui/")]
	public class XUIPage
	{
		public string title;
		public string instructions;
		public string helpURI;
		public string imageURI;
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to build instances when reading XML.
		/// </summary>
		public XUIPage() {}
		public XUIPage(string title, string instructions, string helpURI, string imageURI)
		{
			this.title = title;
			this.instructions = instructions;
			this.helpURI = helpURI;
			this.imageURI = imageURI;
		}
	}

	
}
