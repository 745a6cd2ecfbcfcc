/*
 * Holds four public static strings, three tag keys and one namespace value; the empty constructor
 * is never needed, since all access goes through the class name.
 */
using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;
namespace Dalrilia.Remote.Sci
{
	public class AuthConstants 
	{
		// Constructor
		public AuthConstants()
		{
		}
		public static string TAG_CATEGORY = "RAP_AUTH_CATEGORY";
		public static string TAG_AUTH_URL = "AUTH_URL";
		public static string TAG_SYNC_URL = "SYNCH_URL";
		public static string NS_AUTH = "dalrilia-com:rap:auth";
	}
	
}
