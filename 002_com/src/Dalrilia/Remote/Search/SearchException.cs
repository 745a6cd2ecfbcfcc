/*
 * Defines the exception a search implementation throws to report a failure, and a fixed set of
 * error kinds for it. SearchException passes the code of its TypeSearchError to the
 * ServiceException base along with the message. TypeSearchError wraps the XP error values: each of
 * its four static instances registers itself in a static array as it is constructed, and Parse
 * looks codes up in that array.
 */
using System;

namespace Dalrilia.Remote.Search
{
	// ================ SearchException ================
	public class SearchException : ServiceException
	{

		public SearchException(TypeSearchError searchError, System.String message)
			: base(message, searchError.GetCode()) 
		{
		}
	}
    
	
	// ================ TypeSearchError ================
	public class TypeSearchError
	{
		private static int totalEnums = 4;
		private static int enumCount = 0;
		/// <summary>
		/// Static initializers run in textual order, so this array and the counter exist before the
		/// four instances below register themselves. A fifth instance would overflow the array,
		/// since its size is fixed at 4.
		/// </summary>
		private static TypeSearchError[] enums = new TypeSearchError[totalEnums];

		private com.dalrilia.remote.search.xp.XPTypeSearchError xpobj;

		private TypeSearchError(com.dalrilia.remote.search.xp.XPTypeSearchError obj)
		{
			xpobj = obj;
			enums[enumCount] = this;
			++enumCount;
		}

		public int GetCode()
		{
			return xpobj.getCode();
		}

		/// <summary>
		/// Returns the first registered error whose code equals val, or null when none matches.
		/// </summary>
		public static TypeSearchError Parse(int val)
		{
			TypeSearchError ret = null;
			for (int i = 0; i < enums.Length; ++i)
			{
				if (enums[i].GetCode() == val)
				{
					ret = enums[i];
					break;
				}
			}
			return ret;
		}

		public static TypeSearchError TYPE_ADMIN_PREFS_NOT_SET
			= new TypeSearchError(com.dalrilia.remote.search.xp.XPTypeSearchError.TYPE_ADMIN_PREFS_NOT_SET);
		public static TypeSearchError TYPE_USER_PREFS_NOT_SET
			= new TypeSearchError(com.dalrilia.remote.search.xp.XPTypeSearchError.TYPE_USER_PREFS_NOT_SET);
		public static TypeSearchError TYPE_USER_INFO_NOT_SET
			= new TypeSearchError(com.dalrilia.remote.search.xp.XPTypeSearchError.TYPE_USER_INFO_NOT_SET);
		public static TypeSearchError TYPE_OTHER_ERROR
			= new TypeSearchError(com.dalrilia.remote.search.xp.XPTypeSearchError.TYPE_OTHER_ERROR);
	}
}
