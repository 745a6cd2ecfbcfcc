/*
 * Declares seven web-service properties and resolves codes to them. Table order follows field
 * order, not code order, so Enabled at 0x00100000 is in slot 0 and ProviderClassID at 0x00010000
 * in slot 4; parse scans all of them before falling back to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPWebServiceProperty:XPObjectProperty
	{
		private XPWebServiceProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// Null slots are skipped, though here all seven are filled.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];
			
			return XPObjectProperty.parse(propID);
		}
		/// <summary>
		/// Seven slots, one for each instance below.
		/// </summary>
		private static XPWebServiceProperty[] properties = new XPWebServiceProperty[7];
		private static int classCount = 0;
		
		public static XPWebServiceProperty Enabled = new XPWebServiceProperty("Enabled", 0x00100000);
		public static XPWebServiceProperty DisabledMessage = new XPWebServiceProperty("DisabledMessage", 0x00200000);
		public static XPWebServiceProperty RemoteServerID = new XPWebServiceProperty("RemoteServerID", 0x00020000);
		public static XPWebServiceProperty UserInterfaces = new XPWebServiceProperty("UserInterfaces", 0x00080000);
		public static XPWebServiceProperty ProviderClassID = new XPWebServiceProperty("ProviderClassID", 0x00010000);
		public static XPWebServiceProperty Personalization = new XPWebServiceProperty("Personalization", 0x00040000);
		public static XPWebServiceProperty CardSubmitType = new XPWebServiceProperty("CardSubmitType", 0x00400000);

	}
}
