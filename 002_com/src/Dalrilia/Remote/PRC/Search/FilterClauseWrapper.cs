using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.search.procedural.xp;
using com.dalrilia.remote.prc.search.xp;

using XPField = com.dalrilia.remote.prc.search.xp.XPField;
using Result = Dalrilia.Remote.PRC.Search;

namespace Dalrilia.Remote.PRC.Search {
	/// <summary>
	/// This class represents a filter clause that will be sent 
	/// with a search request. A filter clause allows the 
	/// specification of a query to add conditions that will 
	/// further restrict the search results.
	/// <p>
	/// Filter clauses are a simple list of "field = value" 
	/// statements separated either by "AND" or "OR" statements.
	/// </summary>
	internal class FilterClauseWrapper : IFilterClause {
    /// <summary>
    /// Statements are appended to the wrapped clause in call order; whether they join by AND or OR
    /// was fixed by the factory method that created it.
    /// </summary>
    private IXPFilterClause wrappedInterface;
    internal FilterClauseWrapper(IXPFilterClause wrappedInterface){
      this.wrappedInterface = wrappedInterface;
    }
    internal object getUnderlyingObject() {
      return wrappedInterface;      
    }
    public void AddStatement(Result.Field field, PRC.Operator op, String value) {
      try {
        XPField xpField = field.getUnderlyingObject();
        // The operator enum is converted through its integer value, so a value with no underlying
        // operator throws ArgumentException.
        XPOperator xpOp = XPOperator.parse((int)op);
        String xpStr = value;
        wrappedInterface.addStatement(xpField, xpOp, xpStr);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }
    /// <summary>
    /// Add the statement to the filter clause object
    /// </summary>
    public void AddStatement(Result.Field field, PRC.Operator op, int value) {
      try {
        XPField xpField = field.getUnderlyingObject();
        XPOperator xpOp = XPOperator.parse((int)op);
        int xpInt = value;
        wrappedInterface.addStatement(xpField, xpOp, xpInt);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }

    /// <summary>
    /// Add the statement to the filter clause object
    /// </summary>
    public void AddStatement(Result.Field field, PRC.Operator op, float value) {
      try {
        XPField xpField = field.getUnderlyingObject();
        XPOperator xpOp = XPOperator.parse((int)op);
        float xpfloat = value;
        wrappedInterface.addStatement(xpField, xpOp, xpfloat);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }

    /// <summary>
    /// Add the statement to the filter clause object
    /// </summary>
    public void AddStatement(Result.Field field, PRC.Operator op, DateTime value) {
      try {
        XPField xpField = field.getUnderlyingObject();
        XPOperator xpOp = XPOperator.parse((int)op);
        // The DateTime is wrapped in the service's date type before it is sent.
        XPDateTime dt = new XPDateTime(value);
        wrappedInterface.addStatement(xpField, xpOp, dt);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }

    /// <summary>
    /// Add the statement to the filter clause object
    /// </summary>
    public void AddStatement(Result.Field field, PRC.Operator op, Boolean value) {
      try {
        XPField xpField = field.getUnderlyingObject();
        XPOperator xpOp = XPOperator.parse((int)op);
        Boolean xpboolean = value;
        wrappedInterface.addStatement(xpField, xpOp, xpboolean);
        return;
      } catch (XPIllegalArgumentException ex) {
        throw new System.ArgumentException(ex.GetMessage());
      }
    }

    /// <summary>
    /// Add the clause to the filter clause object
    /// </summary>
    public void AddClause(IFilterClause clause) {
      // Nested clauses must come from the factory; other IFilterClause implementations fail the
      // cast, and null is passed through as null.
      IXPFilterClause clauseXP =
        clause == null ? null : (IXPFilterClause)((FilterClauseWrapper)clause).getUnderlyingObject();
      wrappedInterface.addClause(clauseXP);      
    }
    /// <summary>
    /// Overrides the default method to return a rendering of this
    /// filter clause. The returned String includes a display of all
    /// values set against this filter clause.
    /// </summary>
    public override string ToString() {
      return wrappedInterface.ToString();
    }
  }
}
