/*
 * Integer lock-state codes held as static fields; the private constructor prevents instances.
 */
namespace Dalrilia.Remote.PRC {

  public class LockStatus {
    private LockStatus(){}

    public static readonly int Unlocked = 0;
    public static readonly int Locked = 1;
    public static readonly int NewlyCreated = 2;
    public static readonly int NoLockingRequired = 16;
  }
}
