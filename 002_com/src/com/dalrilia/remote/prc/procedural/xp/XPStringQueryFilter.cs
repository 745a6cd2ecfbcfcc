/*
 * Filter with a string operand that accepts equality, In, Contains and DoesNotContain, but none of
 * the ordering comparisons.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPStringQueryFilter:XPQueryFilter
	{
		public XPStringQueryFilter(XPObjectProperty property, XPOperator op, System.String operand):base(property, op, operand)
		{
		}
		
		private static readonly XPOperator[] ALLOWED_OPERATORS = new XPOperator[]{XPOperator.Equals, XPOperator.NotEquals, XPOperator.In, XPOperator.Contains, XPOperator.DoesNotContain};
		protected override XPOperator[] allowedOperators()
		{
			return ALLOWED_OPERATORS;
		}
	}
}
