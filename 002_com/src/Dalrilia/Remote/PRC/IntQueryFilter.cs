/*
 * Builds a query filter that compares an object property with a single int. The Operator's numeric
 * value must match an XPOperator code, and a rejected filter surfaces as
 * InvalidQueryFilterException carrying the message.
 */
namespace Dalrilia.Remote.PRC {

	public class IntQueryFilter : QueryFilter{
    public IntQueryFilter(ObjectProperty prop, Operator op, int operand){
      try{
			  filter = new com.dalrilia.remote.prc.procedural.xp.XPIntQueryFilter(prop.GetUnderlyingProperty(), com.dalrilia.remote.prc.procedural.xp.XPOperator.parse((int)op), operand);
      }catch(com.dalrilia.remote.prc.procedural.xp.XPInvalidQueryFilterException e){
        throw new InvalidQueryFilterException(e.GetMessage());
      }
		}

    internal IntQueryFilter(com.dalrilia.remote.prc.procedural.xp.XPIntQueryFilter xpFilter) : base(xpFilter) {}
	}
}
