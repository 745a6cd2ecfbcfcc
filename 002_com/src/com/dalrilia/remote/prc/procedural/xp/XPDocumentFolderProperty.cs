/*
 * Defines the document-folder properties Path and ParentFolderID and resolves integer codes to
 * them, falling back to the base parse for codes not registered here.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPDocumentFolderProperty:XPObjectProperty
	{
		private XPDocumentFolderProperty(string name, int code):base(name, code)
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
		/// Sized to the two instances below; each constructor writes slot classCount, so adding an
		/// instance needs a larger array.
		/// </summary>
		private static XPDocumentFolderProperty[] properties = new XPDocumentFolderProperty[2];
		private static int classCount = 0;
		
		public static XPDocumentFolderProperty Path = new XPDocumentFolderProperty("Path", 0x00010000);
		public static XPDocumentFolderProperty ParentFolderID = new XPDocumentFolderProperty("ParentFolderID", 0x00100000);
	}
}
