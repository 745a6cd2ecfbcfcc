/*
 * Builds a query filter that compares an object property against an int array. The public Operator
 * is converted to XPOperator by its numeric value, and a rejected combination surfaces as
 * InvalidQueryFilterException carrying the original message.
 */
namespace Dalrilia.Remote.PRC {

  public class IntArrayQueryFilter : QueryFilter {
    public IntArrayQueryFilter(ObjectProperty prop, Operator op, int[] operand) {
      try{
        filter = new com.dalrilia.remote.prc.procedural.xp.XPIntArrayQueryFilter(prop.GetUnderlyingProperty(), com.dalrilia.remote.prc.procedural.xp.XPOperator.parse((int)op), operand);
      }catch(com.dalrilia.remote.prc.procedural.xp.XPInvalidQueryFilterException e){
        throw new InvalidQueryFilterException(e.GetMessage());
      }
    }

    internal IntArrayQueryFilter(com.dalrilia.remote.prc.procedural.xp.XPIntArrayQueryFilter xpFilter) : base(xpFilter) {}
  }
}
