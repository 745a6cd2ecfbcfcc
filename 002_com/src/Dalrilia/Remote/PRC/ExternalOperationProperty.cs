/*
 * Defines a closed set of three ObjectProperty values for external operations, each built from the
 * matching XPExternalOperationProperty. The constructor is private, so no other instances can
 * exist. Each instance stores itself in a static array and advances a counter as it is created.
 */
namespace Dalrilia.Remote.PRC {

  public class ExternalOperationProperty:ObjectProperty {
    private ExternalOperationProperty(com.dalrilia.remote.prc.procedural.xp.XPExternalOperationProperty prop) : base(prop) {
      properties[classCount] = this; classCount++;
    }

    private static ExternalOperationProperty[] properties = new ExternalOperationProperty[3];
    private static int classCount = 0;
    public static readonly ExternalOperationProperty CommandLine = new ExternalOperationProperty(com.dalrilia.remote.prc.procedural.xp.XPExternalOperationProperty.CommandLine);
    public static readonly ExternalOperationProperty RunAsUser = new ExternalOperationProperty(com.dalrilia.remote.prc.procedural.xp.XPExternalOperationProperty.RunAsUser);
    public static readonly ExternalOperationProperty RunAsPassword = new ExternalOperationProperty(com.dalrilia.remote.prc.procedural.xp.XPExternalOperationProperty.RunAsPassword);
  }
}
