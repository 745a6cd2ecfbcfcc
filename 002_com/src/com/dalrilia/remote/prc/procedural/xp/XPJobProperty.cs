/*
 * Defines the job properties NextRunTime, LastRunTime and Status and resolves codes to them by
 * scanning a static table filled during construction, deferring unknown codes to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPJobProperty:XPObjectProperty
	{
		private XPJobProperty(string name, int code):base(name, code)
		{
			properties[classCount] = this;
			classCount++;
		}
		/// <summary>
		/// Returns the first matching instance, so 0x20000000 gives Status.
		/// </summary>
		public static XPObjectProperty parse(int propID)
		{
			for (int a = 0; a < properties.Length; a++)
				if (properties[a] != null && properties[a].toInteger() == propID)
					return properties[a];

			return XPObjectProperty.parse(propID);
		}
		private static XPJobProperty[] properties = new XPJobProperty[3];
		private static int classCount = 0;
		
		public static XPJobProperty NextRunTime = new XPJobProperty("NextRunTime", 0x00010000);
		public static XPJobProperty LastRunTime = new XPJobProperty("LastRunTime", 0x00020000);
		public static XPJobProperty Status = new XPJobProperty("Status", 0x20000000);
	}
}
