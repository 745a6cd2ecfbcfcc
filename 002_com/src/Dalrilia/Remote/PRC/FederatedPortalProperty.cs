/*
 * Defines a closed set of six ObjectProperty values for federated portals, each built from the XP
 * property of the same name. The private constructor registers each instance in a static array as
 * it is created.
 */
namespace Dalrilia.Remote.PRC {

  public class FederatedPortalProperty:ObjectProperty {
    private FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty prop) : base(prop) {
      properties[classCount] = this; classCount++;
    }

    /// <summary>
    /// Static fields initialize in declaration order, so this array and the counter must stay above
    /// the public instances. If they were moved below, the constructor would index a null array.
    /// The length must be at least the number of instances, or type initialization fails.
    /// </summary>
    private static FederatedPortalProperty[] properties = new FederatedPortalProperty[6];
    private static int classCount = 0;
    public static readonly FederatedPortalProperty ImageUUID = new FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty.ImageUUID);
    public static readonly FederatedPortalProperty SearchProviderClassID = new FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty.SearchProviderClassID);
    public static readonly FederatedPortalProperty ThisPortalIdentity = new FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty.ThisPortalIdentity);
    public static readonly FederatedPortalProperty FederatedPortalIdentity = new FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty.FederatedPortalIdentity);
    public static readonly FederatedPortalProperty ExpirationMinutes = new FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty.ExpirationMinutes);
    public static readonly FederatedPortalProperty WebServiceID = new FederatedPortalProperty(com.dalrilia.remote.prc.procedural.xp.XPFederatedPortalProperty.WebServiceID);
  }
}
