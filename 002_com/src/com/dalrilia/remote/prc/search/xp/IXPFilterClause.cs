/*
 * Declares a filter clause built up by adding field-operator-value statements and by nesting other
 * clauses. There is one addStatement overload per value type: string, int, float, date and bool.
 * IXPSearchFactory creates AND and OR clauses of this type, and search requests accept one through
 * setQuery.
 */
namespace com.dalrilia.remote.prc.search.xp
{
	public interface IXPFilterClause
	{
		void addStatement(XPField field, 
		                  com.dalrilia.remote.prc.procedural.xp.XPOperator op,
		                  System.String value);
		
		void addStatement(XPField field,
		                  com.dalrilia.remote.prc.procedural.xp.XPOperator op,
		                  int value);
		
		void addStatement(XPField field,
		                  com.dalrilia.remote.prc.procedural.xp.XPOperator op,
		                  float value);
		                  
		void addStatement(XPField field,
		                  com.dalrilia.remote.prc.procedural.xp.XPOperator op,
		                  com.dalrilia.openfoundation.util.XPDateTime value);
		                  
		void addStatement(XPField field,
		                  com.dalrilia.remote.prc.procedural.xp.XPOperator op,
		                  bool value);  
		
		void addClause(IXPFilterClause clause);
	}
}
