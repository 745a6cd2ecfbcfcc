/*
 * Wraps portal-side failures. The cause-only constructor passes a null message, so the detail
 * lives in the inner exception.
 */
namespace Dalrilia.Remote.PRC {

  public class PortalException: System.ApplicationException {
    public PortalException():base() {}
    public PortalException(System.Exception cause):base(null, cause) {}
    public PortalException(string msg):base(msg) {}
    public PortalException(System.Exception cause, string msg):base(msg, cause) {}
  }
}
