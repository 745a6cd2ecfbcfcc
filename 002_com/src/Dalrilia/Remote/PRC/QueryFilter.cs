/*
 * Wraps one underlying query filter so public query code can pass native filter objects, while the
 * wrapper classes hand the inner filter on to the remote layer. Subclasses either pass an existing
 * filter to the internal constructor or, like DateQueryFilter, assign the protected field
 * themselves. CreateNativeFilter rebuilds the matching subclass for filters read back from a
 * query.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> QueryFilter
	///
	/// This is the root class of all filters used in queries.  There are sub-classes for particular property types and data types.
	///
	/// </summary>
	public abstract class QueryFilter
	{
		internal com.dalrilia.remote.prc.procedural.xp.XPQueryFilter GetUnderlyingObject()
		{
			return filter;
		}
		/// <summary>
		/// Shared with subclasses. GetUnderlyingObject, Equals and GetHashCode all read it, so a
		/// subclass must set it before any of them is used.
		/// </summary>
		protected com.dalrilia.remote.prc.procedural.xp.XPQueryFilter filter;
		
		internal QueryFilter(com.dalrilia.remote.prc.procedural.xp.XPQueryFilter filter)
		{
			this.filter = filter;
		}
		
		protected QueryFilter()
		{
		}
		
		internal static QueryFilter CreateNativeFilter(com.dalrilia.remote.prc.procedural.xp.XPQueryFilter xpFilter)
		{
			QueryFilter result = null;
			// Compares exact runtime types, so a subclass of any of these four filter types falls
			// through to the exception.
			if (xpFilter.GetType() == typeof(com.dalrilia.remote.prc.procedural.xp.XPDateQueryFilter))
			{
				result = new DateQueryFilter((com.dalrilia.remote.prc.procedural.xp.XPDateQueryFilter) xpFilter);
			}
			else if (xpFilter.GetType() == typeof(com.dalrilia.remote.prc.procedural.xp.XPIntQueryFilter))
			{
				result = new IntQueryFilter((com.dalrilia.remote.prc.procedural.xp.XPIntQueryFilter) xpFilter);
			}
			else if (xpFilter.GetType() == typeof(com.dalrilia.remote.prc.procedural.xp.XPStringQueryFilter))
			{
				result = new StringQueryFilter((com.dalrilia.remote.prc.procedural.xp.XPStringQueryFilter) xpFilter);
			}
			else if (xpFilter.GetType() == typeof(com.dalrilia.remote.prc.procedural.xp.XPIntArrayQueryFilter))
			{
				result = new IntArrayQueryFilter((com.dalrilia.remote.prc.procedural.xp.XPIntArrayQueryFilter) xpFilter);
			}
			else
			{
				throw new System.Exception("Don't know how to create a native filter for " + xpFilter.GetType());
			}
			return result;
		}
		
		public  override bool Equals(System.Object obj)
		{
			if ((System.Object) this == obj)
				return true;
			
			if (!(obj is QueryFilter))
				return false;
			
			QueryFilter qf = (QueryFilter) obj;
			
			// Equality rests only on the wrapped filters, and GetHashCode uses the same field.
			if (!filter.Equals(qf.filter))
				return false;
			
			return true;
		}
		
		public override int GetHashCode()
		{
			return filter.GetHashCode();
		}
	}
}
