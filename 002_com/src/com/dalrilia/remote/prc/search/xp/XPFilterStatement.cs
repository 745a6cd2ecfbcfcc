/*
 * Holds one filter condition: the field being tested, an integer operator code, and an untyped
 * value.
 */
using System;
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPFilterStatement
	{
		public virtual XPField getOperand()
		{
			return operand;
		}
		public virtual void  setOperand(XPField operand)
		{
			this.operand = operand;
		}
		public virtual int getOperator()
		{
			return op;
		}
		public virtual void  setOperator(int op)
		{
			this.op = op;
		}
		public virtual System.Object getValue()
		{
			return value;
		}
		public virtual void  setValue(System.Object value)
		{
			this.value = value;
		}
		private XPField operand;
		private int op;
		private System.Object value;
	}
}
