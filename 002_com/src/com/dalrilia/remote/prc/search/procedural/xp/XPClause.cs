/*
 * Search clause holding an integer operator and an array of clause items, both stored by reference
 * through plain getters and setters.
 */
namespace com.dalrilia.remote.prc.search.procedural.xp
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
			return clauseItems;
		}
		
		public virtual void  setClauseItems(XPClauseItem[] clauseItems)
		{
			this.clauseItems = clauseItems;
		}
	}
}
