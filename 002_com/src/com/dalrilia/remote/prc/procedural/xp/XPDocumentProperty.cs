/*
 * Declares ten document properties as singletons and maps integer codes back to them. Construction
 * order fixes table order: the static initializers run top to bottom, so URL lands in slot 0 and
 * LastAccess in slot 9, and parse scans in that order before deferring to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPDocumentProperty:XPObjectProperty
	{
		private XPDocumentProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];
			return XPObjectProperty.parse(propID);
		}
		/// <summary>
		/// Exactly ten slots for the ten instances below; these two fields must stay above the
		/// instances so they exist when the constructors run.
		/// </summary>
		private static XPDocumentProperty[] properties = new XPDocumentProperty[10];
		private static int classCount = 0;
		
		public static XPDocumentProperty URL = new XPDocumentProperty("URL", 0x00010000);
		public static XPDocumentProperty NumParents = new XPDocumentProperty("NumParents", 0x00020000);
		public static XPDocumentProperty DatasourceID = new XPDocumentProperty("DatasourceID", 0x00040000);
		public static XPDocumentProperty CrawlerID = new XPDocumentProperty("CrawlerID", 0x00080000);
		public static XPDocumentProperty DocumentTypeID = new XPDocumentProperty("DocumentTypeID", 0x00200000);
		public static XPDocumentProperty ContentLanguage = new XPDocumentProperty("ContentLanguage", 0x00400000);
		public static XPDocumentProperty ParentFolderID = new XPDocumentProperty("ParentFolderID", 0x00100000);
		public static XPDocumentProperty Popularity = new XPDocumentProperty("Popularity", 0x10000000);
		public static XPDocumentProperty AccessCount = new XPDocumentProperty("AccessCount", 0x20000000);
		public static XPDocumentProperty LastAccess = new XPDocumentProperty("LastAccess", 0x40000000);
	}
}
