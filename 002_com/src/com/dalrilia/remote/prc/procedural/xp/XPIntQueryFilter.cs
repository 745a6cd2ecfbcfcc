/*
 * Filter on an integer property that allows the six comparison operators.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPIntQueryFilter:XPQueryFilter
	{
		/// <summary>
		/// The int is wrapped in an XPInteger before reaching the base, so getOperand returns that
		/// wrapper, not the int.
		/// </summary>
		public XPIntQueryFilter(XPObjectProperty property, XPOperator op, int operand)
			: base(property, op, new com.dalrilia.openfoundation.extension.XPInteger(operand)){}
		
		private static readonly XPOperator[] ALLOWED_OPERATORS = new XPOperator[]{XPOperator.Equals, XPOperator.GreaterThan, XPOperator.GreaterThanOrEquals, XPOperator.LessThan, XPOperator.LessThanOrEquals, XPOperator.NotEquals};
		protected override XPOperator[] allowedOperators()
		{
			return ALLOWED_OPERATORS;
		}
	}
}
