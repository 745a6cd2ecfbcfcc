/*
 * Query filter whose operand is an XPDateTime; the base constructor rejects any operator outside
 * the six comparisons listed here.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPDateQueryFilter:XPQueryFilter
	{
		public XPDateQueryFilter(XPObjectProperty property, XPOperator op, XPDateTime operand):base(property, op, operand)
		{
		}
		
		/// <summary>
		/// Shared by all instances; In and the text operators are not accepted.
		/// </summary>
		private static readonly XPOperator[] ALLOWED_OPERATORS = new XPOperator[]{XPOperator.Equals, XPOperator.GreaterThan, XPOperator.GreaterThanOrEquals, XPOperator.LessThan, XPOperator.LessThanOrEquals, XPOperator.NotEquals};
		protected override XPOperator[] allowedOperators()
		{
			return ALLOWED_OPERATORS;
		}
	}
}
