/*
 * Defines the one filter ObjectProperty, Type. It wraps the matching XPFilterProperty and
 * registers itself in a one-slot static array.
 */
namespace Dalrilia.Remote.PRC {

  public class FilterProperty:ObjectProperty {
    private FilterProperty(com.dalrilia.remote.prc.procedural.xp.XPFilterProperty prop) : base(prop) {
      properties[classCount] = this; classCount++;
    }

    private static FilterProperty[] properties = new FilterProperty[1];
    private static int classCount = 0;
    public static readonly FilterProperty Type = new FilterProperty(com.dalrilia.remote.prc.procedural.xp.XPFilterProperty.Type);
  }
}
