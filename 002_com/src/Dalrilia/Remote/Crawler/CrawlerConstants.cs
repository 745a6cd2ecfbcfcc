/*
 * Exposes crawler namespace, tag, document-type, click-type and property names to code in this
 * namespace. Each value is taken from the matching field of com.dalrilia.remote.XPConstants,
 * except the community ID tag, which is a literal here. Every value is copied once, when the
 * static fields are initialized on first use of the class. From then on this class and XPConstants
 * hold the same strings only as long as neither side reassigns its field.
 */
namespace Dalrilia.Remote.Crawler
{
	public class CrawlerConstants
	{
		public static readonly string NS_DATA = com.dalrilia.remote.XPConstants.NS_DATA;
		public static readonly string NS_CRAWL = com.dalrilia.remote.XPConstants.NS_CRAWL;
		public static readonly string NS_CARD = com.dalrilia.remote.XPConstants.NS_CARD;

		public static readonly string TAG_DEPTH = com.dalrilia.remote.XPConstants.TAG_DEPTH;
		public static readonly string TAG_GID = com.dalrilia.remote.XPConstants.TAG_GID;
		public static readonly string TAG_PATH = com.dalrilia.remote.XPConstants.TAG_PATH;
		public static readonly string TAG_THREADS = com.dalrilia.remote.XPConstants.TAG_THREADS;
		/// <summary>
		/// Fields from here on have no readonly, so any caller can reassign them, and all code
		/// reading them through this class then sees the new value.
		/// </summary>
		public static string TAG_TIMEOUT = com.dalrilia.remote.XPConstants.TAG_TIMEOUT;
        public static string TAG_DOC_ID = com.dalrilia.remote.XPConstants.TAG_DOC_ID;
        public static string TAG_COMMUNITY_ID = "PTC_SOAP_CID";
        public static string TAG_DOCTYPE = com.dalrilia.remote.XPConstants.TAG_DOCTYPE;
		public static string TAG_DESCRIPTION = com.dalrilia.remote.XPConstants.TAG_DESCRIPTION;
		public static string TAG_FOLDER_NAME = com.dalrilia.remote.XPConstants.TAG_FOLDER_NAME;
		public static readonly string TAG_CLICK = com.dalrilia.remote.XPConstants.TAG_CLICK;
        public static string TAG_LOGIN_TOKEN = com.dalrilia.remote.XPConstants.TAG_LOGIN_TOKEN;

        public static string DOCTYPE_FILE = com.dalrilia.remote.XPConstants.DOCTYPE_FILE;
		public static string DOCTYPE_MIME = com.dalrilia.remote.XPConstants.DOCTYPE_MIME;
		public static string DOCTYPE_NOTES = com.dalrilia.remote.XPConstants.DOCTYPE_NOTES;
		public static string DOCTYPE_EXCHANGE = com.dalrilia.remote.XPConstants.DOCTYPE_EXCHANGE;
		public static string DOCTYPE_DOCUMENTUM = com.dalrilia.remote.XPConstants.DOCTYPE_DOCUMENTUM;
		public static string DOCTYPE_OTHER = com.dalrilia.remote.XPConstants.DOCTYPE_OTHER;
	
		public static string CLICK_FILE = com.dalrilia.remote.XPConstants.CLICK_FILE;
		public static string CLICK_URL = com.dalrilia.remote.XPConstants.CLICK_URL;
		/// <summary>
		/// CLICK_PORTLET takes its value from XPConstants.CLICK_GADGET, so both names carry the
		/// same click type.
		/// </summary>
		public static string CLICK_PORTLET = com.dalrilia.remote.XPConstants.CLICK_GADGET;
	
		public static string TAG_PROPERTIES = com.dalrilia.remote.XPConstants.TAG_PROPERTIES;
		public static string TAG_PROPERTIES_LOCAL = com.dalrilia.remote.XPConstants.TAG_PROPERTIES_LOCAL;
		public static string TAG_PROPERTIES_REMOTE = com.dalrilia.remote.XPConstants.TAG_PROPERTIES_REMOTE;
	}
}
