/*
 * One entry in a client filter tree, holding either a filter statement or a nested clause;
 * XPFilterClause fills only one of them per item.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPClauseItem
	{
		private XPFilterStatement statement;
		private XPClause clause;

		public XPClauseItem()
		{
		}

		public virtual XPFilterStatement getStatement()
		{
			return statement;
		}

		public virtual void  setStatement(XPFilterStatement statement)
		{
			this.statement = statement;
		}

		public virtual XPClause getClause()
		{
			return clause;
		}

		public virtual void  setClause(XPClause clause)
		{
			this.clause = clause;
		}
	}
}
