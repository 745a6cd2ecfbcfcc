/*
 * Defines three external-operation properties and resolves integer codes to them through a table
 * filled as each static instance is created; codes not in the table are passed to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPExternalOperationProperty:XPObjectProperty
	{
		private XPExternalOperationProperty(string name, int code):base(name, code)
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
		/// Three slots, one for each instance below, filled in declaration order.
		/// </summary>
		private static XPExternalOperationProperty[] properties = new XPExternalOperationProperty[3];
		private static int classCount = 0;
		
		public static XPExternalOperationProperty CommandLine = new XPExternalOperationProperty("CommandLine", 0x00010000);
		public static XPExternalOperationProperty RunAsUser = new XPExternalOperationProperty("RunAsUser", 0x00020000);
        public static XPExternalOperationProperty RunAsPassword = new XPExternalOperationProperty("RunAsPassword", 0x00040000);
	}
}
