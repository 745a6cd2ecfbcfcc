/*
 * Builds a client filter as a tree. Each clause has an And or Or operator code and a list of
 * clause items. addStatement appends a single field condition after checking that the field is
 * searchable. addClause appends another clause as a nested node, so the nesting can go to any
 * depth. HelperClassConverter later reads the tree through getClauseItems and getOperator. New
 * clauses can only be made through the internal factories, because the constructor is private.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.search.xp;
namespace com.dalrilia.remote.prc.search.xp
{
	public class XPFilterClause : IXPFilterClause
	{
		private int op;
		/// <summary>
		/// Holds the XPClauseItem entries in the order they were added.
		/// </summary>
		private XPArrayList arrayList = new XPArrayList();
		private XPFilterClause(int op)
		{
			this.op = op;
		}

		/// <summary>
		/// Returns the entries as a typed XPClauseItem array sized to the current count.
		/// </summary>
		internal virtual XPClauseItem[] getClauseItems()
		{
            XPClauseItem[] array = new XPClauseItem[arrayList.GetSize()];
            return (XPClauseItem[])(object[])arrayList.ToArray(array);
		}

		/// <summary>
		/// Each addStatement overload throws XPIllegalArgumentException, naming the field, when the
		/// field is not searchable, and it does this before anything is added. The overloads differ
		/// only in the type of the value that is stored.
		/// </summary>
		public virtual void  addStatement(XPField field, XPOperator op, System.String value)
		{
			if (!field.isSearchable())
				throw new XPIllegalArgumentException("Field " + field.getActualName() + " is not searchable.");
			setStatement(field, op, value);
		}

		public virtual void  addStatement(XPField field, XPOperator op, int value)
		{
			if (!field.isSearchable())
				throw new XPIllegalArgumentException("Field " + field.getActualName() + " is not searchable.");
			setStatement(field, op, value);
		}

		public virtual void  addStatement(XPField field, XPOperator op, float value)
		{
			if (!field.isSearchable())
				throw new XPIllegalArgumentException("Field " + field.getActualName() + " is not searchable.");
			setStatement(field, op, value);
		}

		public virtual void  addStatement(XPField field, XPOperator op, bool value)
		{
			if (!field.isSearchable())
				throw new XPIllegalArgumentException("Field " + field.getActualName() + " is not searchable.");
			setStatement(field, op, value);
		}

		public virtual void  addStatement(XPField field, XPOperator op, XPDateTime value)
		{
			if (!field.isSearchable())
				throw new XPIllegalArgumentException("Field " + field.getActualName() + " is not searchable.");
			// A date is stored as its underlying object rather than as the XPDateTime wrapper.
			setStatement(field, op, value.GetUnderlyingObject());
		}

		/// <summary>
		/// Wraps the field, the operator's integer code and the value in a statement inside a new
		/// item, then appends the item.
		/// </summary>
		private void  setStatement(XPField field, XPOperator op, System.Object value)
		{
			XPFilterStatement statement = new XPFilterStatement();
			statement.setOperand(field);
			statement.setOperator(op.toInteger());
			statement.setValue(value);
			XPClauseItem clauseItem = new XPClauseItem();
			clauseItem.setStatement(statement);
			arrayList.Add(clauseItem);
		}

		/// <summary>
		/// The argument must be an XPFilterClause, or the cast throws InvalidCastException. Its
		/// operator and current items are copied into a new XPClause, and that clause is appended
		/// as one nested item.
		/// </summary>
		public virtual void  addClause(IXPFilterClause clause)
		{
			XPFilterClause c = (XPFilterClause)clause;
			int op = c.getOperator();
			XPClause xpClause = new XPClause();
			xpClause.setOperator(op);
			xpClause.setClauseItems(c.getClauseItems());
			XPClauseItem clauseItem = new XPClauseItem();
			clauseItem.setClause(xpClause);
			arrayList.Add(clauseItem);
		}

		/// <summary>
		/// The And factory uses operator code 1 and the Or factory uses 2.
		/// </summary>
		internal static IXPFilterClause createAndFilterClause()
		{
			return new XPFilterClause(1);
		}

		internal static IXPFilterClause createOrFilterClause()
		{
			return new XPFilterClause(2);
		}

		internal virtual int getOperator()
		{
			return op;
		}
	}
}
