/*
 * Filter taking an operand of any type and allowing the six comparisons plus In; the operand's
 * type is not checked.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPTestQueryFilter:XPQueryFilter
	{
		public XPTestQueryFilter(XPObjectProperty property, XPOperator op, System.Object operand):base(property, op, operand)
		{
		}
		
		private static readonly XPOperator[] ALLOWED_OPERATORS = new XPOperator[]{XPOperator.Equals, XPOperator.GreaterThan, XPOperator.GreaterThanOrEquals, XPOperator.LessThan, XPOperator.LessThanOrEquals, XPOperator.NotEquals, XPOperator.In};
		protected override XPOperator[] allowedOperators()
		{
			return ALLOWED_OPERATORS;
		}
	}
}
