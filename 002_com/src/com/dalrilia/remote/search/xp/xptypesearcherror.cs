/*
 * Fixed set of four search error types, each keyed by an XPConstants code. Each private
 * constructor call stores the new instance in the static enums array in declaration order. parse
 * scans that array and returns the first instance with a matching code, or null when no instance
 * matches.
 */
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.search.xp
{
	public class XPTypeSearchError
	{
		/// <summary>
		/// Static fields initialize in textual order, so enums must be declared above the four
		/// constants. totalEnums must equal the number of constants: a fifth constant would
		/// overflow the array, and fewer would leave null slots that parse dereferences.
		/// </summary>
		const int totalEnums = 4;
		static int enumCount = 0;
		static XPTypeSearchError[] enums = new XPTypeSearchError[totalEnums];
		public static XPTypeSearchError TYPE_ADMIN_PREFS_NOT_SET = new XPTypeSearchError (XPConstants.SEARCH_ADMIN_PREFS_NOT_SET);
		public static XPTypeSearchError TYPE_USER_PREFS_NOT_SET = new XPTypeSearchError (XPConstants.SEARCH_USER_PREFS_NOT_SET);
		public static XPTypeSearchError TYPE_USER_INFO_NOT_SET = new XPTypeSearchError (XPConstants.SEARCH_USER_INFO_NOT_SET);
		public static XPTypeSearchError TYPE_OTHER_ERROR = new XPTypeSearchError (XPConstants.SEARCH_USER_DEFINED_ERROR);
		int code;
		private XPTypeSearchError(int code)
		{
			this.code = code;
			enums [enumCount] = this;
			enumCount++;
		}
		public static XPTypeSearchError parse(int val)
		{
			XPTypeSearchError tmp = null;
			for (int i = 0; i < enums.Length; i++)
			{
				if (enums [i].code == val)
				{
					tmp = enums [i];
					break;
				}
			}
			return tmp;
		}
		public virtual int getCode()
		{
			return code;
		}
	}
}
