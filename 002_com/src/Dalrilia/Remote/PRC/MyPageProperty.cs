/*
 * Defines the PageID ObjectProperty for my-pages queries. It wraps XPMyPageProperty.PageID and
 * registers itself in a static array as it is created.
 */
namespace Dalrilia.Remote.PRC {

  public class MyPageProperty:ObjectProperty {
    private MyPageProperty(com.dalrilia.remote.prc.procedural.xp.XPMyPageProperty prop) : base(prop) {
      properties[classCount] = this; classCount++;
    }

    private static MyPageProperty[] properties = new MyPageProperty[8];
    private static int classCount = 0;
    public static readonly MyPageProperty PageID = new MyPageProperty(com.dalrilia.remote.prc.procedural.xp.XPMyPageProperty.PageID);
  }
}
