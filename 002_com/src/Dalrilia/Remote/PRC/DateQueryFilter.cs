using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> DateQueryFilter
	///
	/// This is a <code>QueryFilter</code> type that specifies Date filters to include in a document or folder query.
	///
	/// </summary>
	public class DateQueryFilter:QueryFilter
	{
		
		/// <summary> Constructor for DateQueryFilter</summary>
		/// <param name="">
		///
		/// </param>
		/// <param name="">
		///
		/// </param>
		/// <param name="">
		///
		/// </param>
		public DateQueryFilter(ObjectProperty prop, Operator op, System.DateTime operand)
		{
			// The operator enum is passed by its integer value, so the Operator enum values must
			// line up with what XPOperator.parse accepts.
			try
			{
				filter = new com.dalrilia.remote.prc.procedural.xp.XPDateQueryFilter(prop.GetUnderlyingProperty(), com.dalrilia.remote.prc.procedural.xp.XPOperator.parse((int) op), new com.dalrilia.openfoundation.util.XPDateTime(operand));
			}
			catch (com.dalrilia.remote.prc.procedural.xp.XPInvalidQueryFilterException e)
			{
				// Only the message is carried into InvalidQueryFilterException; the underlying
				// exception object is not attached.
				throw new InvalidQueryFilterException(e.GetMessage());
			}
		}
		
		internal DateQueryFilter(com.dalrilia.remote.prc.procedural.xp.XPDateQueryFilter xpFilter):base(xpFilter)
		{
		}
	}
}
