/*
 * Search filter clause: statements comparing a field with a value, and nested sub-clauses.
 */
using System;

namespace Dalrilia.Remote.PRC.Search
{
	public interface IFilterClause
	{
		/// <summary>
		/// Overloads cover string, int, float, DateTime and bool values.
		/// </summary>
		void AddStatement(Field field, Operator op, string value);
		void AddStatement(Field field, Operator op, int value);
		void AddStatement(Field field, Operator op, float value);
		void AddStatement(Field field, Operator op, DateTime value);
		void AddStatement(Field field, Operator op, bool value);
		/// <summary>
		/// Nesting clauses lets ISearchFactory's And and Or clauses be combined into trees.
		/// </summary>
		void AddClause(IFilterClause clause);
	}

}
