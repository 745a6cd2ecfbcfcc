/*
 * Thrown by the int query filter constructors when the underlying filter is rejected.
 */
namespace Dalrilia.Remote.PRC {

  public class InvalidQueryFilterException: System.ApplicationException {
    public InvalidQueryFilterException():base() {}
    public InvalidQueryFilterException(string msg):base(msg){}
  }
}
