/*
 * Declares the remote-server property ProviderClassID in a one-slot table and resolves code
 * 0x00080000 to it; other codes go to the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPRemoteServerProperty:XPObjectProperty
	{
		private XPRemoteServerProperty(string name, int code):base(name, code)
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
		/// One slot matches the single instance below.
		/// </summary>
		private static XPRemoteServerProperty[] properties = new XPRemoteServerProperty[1];
		private static int classCount = 0;

        public static XPRemoteServerProperty ProviderClassID = new XPRemoteServerProperty("ProviderClassID", 0x00080000);
	}
}
