/*
 * A nested node of a client filter tree: an operator code and the clause items it combines, built
 * by XPFilterClause.addClause.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPClause
	{
		private int op;
		private XPClauseItem[] clauseItems;

		public XPClause()
		{
		}

		public virtual int getOperator()
		{
			return op;
		}

		public virtual void  setOperator(int op)
		{
			this.op = op;
		}

		public virtual XPClauseItem[] getClauseItems()
		{
			return this.clauseItems;
		}

		public virtual void  setClauseItems(XPClauseItem[] clauseItems)
		{
			this.clauseItems = clauseItems;
		}
	}
}
