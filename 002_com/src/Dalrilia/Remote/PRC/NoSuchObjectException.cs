/*
 * Thrown by the portlet manager wrapper when the lower layer reports no such object.
 */
namespace Dalrilia.Remote.PRC {

  public class NoSuchObjectException: System.ApplicationException {
    public NoSuchObjectException():base() {}
    public NoSuchObjectException(string msg) : base(msg) {}
  }
}
