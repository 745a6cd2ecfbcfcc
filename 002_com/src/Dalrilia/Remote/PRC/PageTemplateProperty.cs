/*
 * Defines three page-template ObjectProperty values: default page name, job type and template
 * type. Each wraps the matching XPPageTemplateProperty. The private constructor adds each instance
 * to a three-slot static array, and that array must be declared above the public fields so it
 * exists when they are built.
 */
namespace Dalrilia.Remote.PRC {

  public class PageTemplateProperty:ObjectProperty {
    private PageTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPPageTemplateProperty prop) : base(prop) {
      properties[classCount] = this; classCount++;
    }

    private static PageTemplateProperty[] properties = new PageTemplateProperty[3];
    private static int classCount = 0;
    public static readonly PageTemplateProperty DefaultPageName = new PageTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPPageTemplateProperty.DefaultPageName);
    public static readonly PageTemplateProperty JobType = new PageTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPPageTemplateProperty.JobType);
    public static readonly PageTemplateProperty Type = new PageTemplateProperty(com.dalrilia.remote.prc.procedural.xp.XPPageTemplateProperty.Type);
  }
}
