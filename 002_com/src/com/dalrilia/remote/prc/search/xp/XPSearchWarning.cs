using System;

namespace com.dalrilia.remote.prc.search.xp
{
	/// <summary> XPSearchWarning is an Enumeration Object that contains various warning
	/// codes that can be returned from an incomplete search.
	/// 
	/// Codes with value
	/// <pre>
	/// XPSearchWarning.PROCESSING_TIMED_OUT ( = 1)
	/// </pre>
	/// 
	/// Time is defined as a maximum of one second per estimated 1 million
	/// entries read. For example a catalog search estimated to read 5 million
	/// Entries would have a maximum processing time of 5 seconds.
	/// <pre>
	/// XPSearchWarning.TOO_MANY_WILDCARD_EXPANSIONS ( = 2)
	/// </pre>
	/// 
	/// The Returned count is not exact in this case. A query was issued
	/// with one or more wild card and this wild card search had to process
	/// an enormous number of index terms to complete the query.
	/// This error is most likely to occur with wild cards at the start
	/// of a term. Wild cards are historically very expensive expression
	/// and it is best to avoid using them when ever possible.
	/// </summary>
	public class XPSearchWarning
	{
		/// <summary>
		/// This sets the array size, so it must grow whenever another warning instance is added
		/// below.
		/// </summary>
		private const int totalEnums = 2;
		
		public static XPSearchWarning parse(int val)
		{
			XPSearchWarning warnObj = null;
			// A linear scan is fine here because there are only two codes. Any unknown code
			// returns null instead of throwing.
			for (int i = 0; i < enums.Length; i++)
			{
				if (enums[i]._code == val)
				{
					warnObj = enums[i];
					break;
				}
			}
			return warnObj;
		}
		
		public virtual int getCode()
		{
			return _code;
		}
		
		//	-- constructor
		private XPSearchWarning(int code)
		{
			this._code = code;
            // Each new instance registers itself. The enums array and the counter are declared
            // above the static instances, so their initializers run first and the slots already
            // exist.
            enums[enumCount] = this;
			enumCount++;
		}
		
		private int _code;
		private static int enumCount = 0;
		
		private static XPSearchWarning[] enums = new XPSearchWarning[totalEnums];

		/// <summary>
		/// The order of these static fields decides the order of the slots in enums.
		/// </summary>
		public static readonly XPSearchWarning PROCESSING_TIMED_OUT = new XPSearchWarning(1);

		public static readonly XPSearchWarning TOO_MANY_WILDCARD_EXPANSIONS = new XPSearchWarning(2);
	}
}
