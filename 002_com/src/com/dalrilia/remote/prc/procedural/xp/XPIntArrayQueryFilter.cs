/*
 * Filter with an int array operand that accepts only the In operator; any other operator makes the
 * base constructor throw.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPIntArrayQueryFilter:XPQueryFilter
	{
		public XPIntArrayQueryFilter(XPObjectProperty property, XPOperator op, int[] operand):base(property, op, operand)
		{
		}
		
		private static readonly XPOperator[] ALLOWED_OPERATORS = new XPOperator[]{XPOperator.In};
		protected override XPOperator[] allowedOperators()
		{
			return ALLOWED_OPERATORS;
		}
	}
}
