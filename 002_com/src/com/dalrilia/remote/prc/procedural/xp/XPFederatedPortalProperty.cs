/*
 * Holds six federated-portal properties and maps codes back to them. Each private constructor
 * stores the new instance at index classCount and advances it, so after type initialization slots
 * 0 to 5 hold ImageUUID through WebServiceID; parse scans those before calling the base parse.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPFederatedPortalProperty:XPObjectProperty
	{
		private XPFederatedPortalProperty(string name, int code):base(name, code)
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
		/// Six slots for the six instances; the counter must start at zero before the first
		/// instance is built, which its position above them ensures.
		/// </summary>
		private static XPFederatedPortalProperty[] properties = new XPFederatedPortalProperty[6];
		private static int classCount = 0;
		
		public static XPFederatedPortalProperty ImageUUID = new XPFederatedPortalProperty("ImageUUID", 0x00000100);
		public static XPFederatedPortalProperty SearchProviderClassID = new XPFederatedPortalProperty("SearchProviderClassID", 0x00010000);
		public static XPFederatedPortalProperty ThisPortalIdentity = new XPFederatedPortalProperty("ThisPortalIdentity", 0x00040000);
		public static XPFederatedPortalProperty FederatedPortalIdentity = new XPFederatedPortalProperty("FederatedPortalIdentity", 0x00080000);
		public static XPFederatedPortalProperty ExpirationMinutes = new XPFederatedPortalProperty("ExpirationMinutes", 0x00100000);
		public static XPFederatedPortalProperty WebServiceID = new XPFederatedPortalProperty("WebServiceID", 0x00200000);
	}
}
