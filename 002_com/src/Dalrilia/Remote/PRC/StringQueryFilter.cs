using System;
using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
/// <summary>
/// Filters what gets returned in a PRC call that performs a search on string properties.
/// </summary>
/// <seealso cref="NumericQueryFilter" />
public class StringQueryFilter : QueryFilter {

	/// <summary>Initializes a new instance of the StringQueryFilter class. </summary>
	///<param name="prop">String property on which to filter results.</param>
	///<param name="op">Operator to apply in filtering results.</param>
	///<param name="operand">String operand to use in the filtering operators.</param>
	public StringQueryFilter(ObjectProperty prop, Operator op, string operand){
		// The operator is converted by its integer value, so Operator numbers must match the
		// remote operator codes.
		try {
			filter = new XPStringQueryFilter(prop.GetUnderlyingProperty(), XPOperator.parse((int)op), operand) ;
		}
		catch (XPInvalidQueryFilterException ex) {
			// An invalid property/operator pairing is reported as InvalidQueryFilterException.
			throw new InvalidQueryFilterException(ex.GetMessage()) ;
		}
	}

	internal StringQueryFilter(XPStringQueryFilter xpFilter)
	: base(xpFilter) {
	}
}
}
