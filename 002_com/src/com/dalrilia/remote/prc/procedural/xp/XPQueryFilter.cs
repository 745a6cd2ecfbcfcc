/*
 * Base for query filters, each combining a property, an operator and an operand. The constructor
 * asks the subclass for its allowed operators and throws XPInvalidQueryFilterException before
 * storing anything if the operator is not among them; equality and hashing then cover all three
 * parts.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.procedural.xp
{
	public abstract class XPQueryFilter
	{
		protected XPObjectProperty property;
		protected XPOperator op;
		protected System.Object operand;
		/// <summary>
		/// Internal, so only types in this assembly can derive; a null op never matches an allowed
		/// entry and is rejected.
		/// </summary>
		internal XPQueryFilter(XPObjectProperty property, XPOperator op, System.Object operand)
		{
			if (!isAllowed(op))
				throw new XPInvalidQueryFilterException("Operator " + op + " is not applicable to this Query Filter.");

			this.property = property;
			this.op = op;
			this.operand = operand;
		}
		
		protected abstract XPOperator[] allowedOperators();
		
		private bool isAllowed(XPOperator op)
		{
			XPOperator[] allowedValues = allowedOperators();
			foreach (XPOperator allowedOp in allowedValues)
			{
				if (allowedOp == op)
					return true;
			}
			return false;
		}

		public virtual XPObjectProperty getProperty()
		{
			return property;
		}
		
		public virtual XPOperator getOperator()
		{
			return op;
		}
		
		public virtual System.Object getOperand()
		{
			return operand;
		}
		
		public override bool Equals(System.Object o)
		{
			if (this == o)
				return true;
			if (!(o is XPQueryFilter))
				return false;
			
			XPQueryFilter filter = (XPQueryFilter) o;
			
			// Operators are singletons compared by reference; operands use their own Equals, so
			// int[] operands match only when they are the same array.
			if (op != null?op != filter.op:filter.op != null)
				return false;
			
			if (operand != null?!(operand.Equals(filter.operand)):filter.operand != null)
				return false;
			
			if (property != null?!(property.Equals(filter.property)):filter.property != null)
				return false;
			
			return true;
		}
		
		public override int GetHashCode()
		{
			int result;
			result = (property != null?property.GetHashCode():0);
			// With property hash 2, op hash 3 and operand hash 5, the result is 29*(29*2+3)+5 =
			// 1774.
			result = 29 * result + (op != null?op.GetHashCode():0);
			result = 29 * result + (operand != null?operand.GetHashCode():0);
			return result;
		}
	}
}
