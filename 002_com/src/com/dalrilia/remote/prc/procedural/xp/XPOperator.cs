/*
 * Fixed set of eleven query operators, each a singleton registered in a static table as it is
 * built, with parse mapping an integer code back to its instance and returning null for unknown
 * codes. Query filters compare operators by reference, so these instances are the only values that
 * match.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPOperator
	{
		private string name;
		private int code;

		private XPOperator(string name, int code)
		{
			this.name = name;
			this.code = code;
			operators[classCount] = this;
			classCount++;
		}

		public virtual int toInteger()
		{
			return code;
		}

		/// <summary>
		/// No null check, which relies on all eleven slots being filled; code 13 returns In from
		/// slot 0.
		/// </summary>
		public static XPOperator parse(int opID)
		{
			for (int a = 0; a < operators.Length; a++)
				if (operators[a].code == opID)
					return operators[a];
			return null;
		}

		public override string ToString()
		{
			return name;
		}

		private static XPOperator[] operators = new XPOperator[11];
		private static int classCount = 0;
		
		public static XPOperator In = new XPOperator("in", 13);
		public static XPOperator Equals = new XPOperator("equals", 1);
		public static XPOperator NotEquals = new XPOperator("notequals", 2);
		public static XPOperator LessThan = new XPOperator("lessthan", 3);
		public static XPOperator GreaterThan = new XPOperator("greaterthan", 4);
		public static XPOperator LessThanOrEquals = new XPOperator("lessthanorequals", 5);
		public static XPOperator GreaterThanOrEquals = new XPOperator("greaterthanorequals", 6);
		public static XPOperator Contains = new XPOperator("contains", 7);
		public static XPOperator DoesNotContain = new XPOperator("doesnotcontain", 8);
		public static XPOperator IsEmpty = new XPOperator("isempty", 9);
		public static XPOperator IsNotEmpty = new XPOperator("contains", 10);
	}
}
