/*
 * Defines a closed set of eight portlet ObjectProperty values, each built from the
 * XPPortletProperty of the same name. The private constructor puts each instance into a static
 * array in declaration order and advances the counter.
 */
namespace Dalrilia.Remote.PRC {

  public class PortletProperty:ObjectProperty {
    private PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty prop):base(prop) {
      properties[classCount] = this; classCount++;
    }

    /// <summary>
    /// The array and counter must come before the public instances, because static initializers run
    /// top to bottom and the constructor writes into the array. With eight instances and eight
    /// slots, adding a ninth property without enlarging the array would make type initialization
    /// fail.
    /// </summary>
    private static PortletProperty[] properties = new PortletProperty[8];
    private static int classCount = 0;
    public static readonly PortletProperty ImageUUID = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.ImageUUID);
    public static readonly PortletProperty ProviderClassID = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.ProviderClassID);
    public static readonly PortletProperty Alignment = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.Alignment);
    public static readonly PortletProperty PortletType = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.PortletType);
    public static readonly PortletProperty Flags = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.Flags);
    public static readonly PortletProperty MandatoryPortletOrder = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.MandatoryPortletOrder);
    public static readonly PortletProperty TemplateID = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.TemplateID);
    public static readonly PortletProperty WebServiceID = new PortletProperty(com.dalrilia.remote.prc.procedural.xp.XPPortletProperty.WebServiceID);
  }
}
