/*
 * SOAP-encoded wire form of a wiki page with thirteen public fields, copied to and from XPWikiPage
 * by DTOConverter.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client.soap.CollaborationWiki
{
	[System.Xml.Serialization.SoapTypeAttribute("WikiPage", "http://www.dalrilia.com/xmlschemas/api/CollaborationWikiAPI.wsdl")]
	public class WikiPage
	{
		public string author;
		public int containingProjectID;
		public string content;

		//container for a time holder
		public object created;

		public string displayName;
		public int id;
		/// <summary>
		/// Like created, this is typed as object. DTOConverter fills it through
		/// xpObjectToNativeObject.
		/// </summary>
		public object lastModified;
		public string lastModifiedBy;
		public string name;
		public int numberOfViews;
		public string rawContent;
		public int revision;
		public string url;

	}
}
