/*
 * Defines two job ObjectProperty values for the next and last run times. Each is built from the
 * matching XPJobProperty and registers itself in a two-slot static array.
 */
namespace Dalrilia.Remote.PRC {

	public class JobProperty:ObjectProperty {
    private JobProperty(com.dalrilia.remote.prc.procedural.xp.XPJobProperty prop) : base(prop) {
      properties[classCount] = this; classCount++;
    }

    private static JobProperty[] properties = new JobProperty[2];
    private static int classCount = 0;
    public static readonly JobProperty NextRunTime = new JobProperty(com.dalrilia.remote.prc.procedural.xp.XPJobProperty.NextRunTime);
    public static readonly JobProperty LastRunTime = new JobProperty(com.dalrilia.remote.prc.procedural.xp.XPJobProperty.LastRunTime);
  }
}
