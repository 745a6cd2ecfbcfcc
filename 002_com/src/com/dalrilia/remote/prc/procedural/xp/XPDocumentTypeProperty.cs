/*
 * Registers three document-type properties in a static table during static initialization; parse
 * looks a code up there and otherwise asks the base parse, so 0x00000100 yields this class's
 * ImageUUID even though other property classes use the same code.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPDocumentTypeProperty:XPObjectProperty
	{
		private XPDocumentTypeProperty(string name, int code):base(name, code)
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
		private static XPDocumentTypeProperty[] properties = new XPDocumentTypeProperty[3];
		private static int classCount = 0;
		
		public static XPDocumentTypeProperty ImageUUID = new XPDocumentTypeProperty("ImageUUID", 0x00000100);
		public static XPDocumentTypeProperty AccessorClassID = new XPDocumentTypeProperty("AccessorClassID", 0x00010000);
		public static XPDocumentTypeProperty AccessorFormatID = new XPDocumentTypeProperty("AccessorFormatID", 0x00020000);
	}
}
