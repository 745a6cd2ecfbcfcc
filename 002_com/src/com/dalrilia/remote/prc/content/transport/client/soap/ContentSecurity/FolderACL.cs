/*
 * SOAP-encoded folder access list: a folder UUID plus an array of integer IDs for each role. The
 * ContentSecurity DTOConverter copies every field to and from XPFolderACL.
 */
namespace com.dalrilia.remote.prc.content.transport.client.soap.ContentSecurity {
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	[SoapTypeAttribute("FolderACL", "http://www.dalrilia.com/xmlschemas/api/ContentSecurityAPI.wsdl")]

	public class FolderACL {	
		public int[] administrators;

		public int[] contributors;

		public int[] editors;

		public string folderUUID;

		public int[] noAccess;

		public int[] producers;

		public int[] sectionAdministrators;

		public int[] submitters;
	}
}
