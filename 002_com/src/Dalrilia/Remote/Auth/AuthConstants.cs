/*
 * Re-exposes five XPConstants values as static fields of this class. Each field is copied from
 * XPConstants when this class is initialized.
 */
using com.dalrilia.remote;

namespace Dalrilia.Remote.Auth
{
	public class AuthConstants
	{
		public static string NS_AUTH = XPConstants.NS_AUTH;
		public static string TAG_CATEGORY = XPConstants.TAG_CATEGORY;
		public static string TAG_AUTH_URL = XPConstants.TAG_AUTH_URL;
		public static string TAG_SYNC_URL = XPConstants.TAG_SYNC_URL;
		public static string FLATTEN_GROUPS = XPConstants.FLATTEN_GROUPS;
	}
}
