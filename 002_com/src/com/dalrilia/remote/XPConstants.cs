/*
 * Shared constant table for the remote services, holding XML namespace URIs, authentication and
 * content status codes, property-bag tag names, document types, document-fetch keys, logging
 * configuration keys and user-profile attribute keys. Members declared const are copied into
 * calling assemblies at compile time, so changing one means rebuilding those assemblies. The many
 * public static fields are read at run time and can be reassigned by any code, and a reassignment
 * affects every later reader.
 */
namespace com.dalrilia.remote
{
    /// <summary> Title: XPConstants
    /// <br>Description: XML Services constants.
    /// Used variously in xps and xpc packages.
    /// 
    /// </summary>
    public class XPConstants
    {
        /*
        * NAMESPACE URIS and other wsdl-inspired URLs
        */
        public static string NS_DATA = "dalrilia-com:cws:ds";
        /// <summary>
        /// Each namespace string is dalrilia-com, then a service, then an area, separated by
        /// colons.
        /// </summary>
        public static string NS_CRAWL = "dalrilia-com:cws:crawl";
        public static string NS_CARD = "dalrilia-com:cws:card";
        public static string NS_AUTH = "dalrilia-com:rap:auth";
        public static string NS_PROFILE = "dalrilia-com:pws:profile";
        public static string NS_SEARCH = "dalrilia-com:sws:search";
        public static string NS_MIGRATION_IMPORT = "dalrilia-com:mws:import";
        public static string NS_MIGRATION_EXPORT = "dalrilia-com:mws:export";

        /// <summary>
        /// Authentication failure codes are negative, and each one is passed by a matching
        /// ServiceException subclass in Dalrilia.Remote; for example, -102 is used by
        /// InvalidUsernameOrPasswordException.
        /// </summary>
        public const int AUTH_PASSWORD_MUST_CHANGE = - 104;
        public const int AUTH_PASSWORD_EXPIRED = - 103;
        public const int AUTH_INVALID_USERNAME_OR_PASSWORD = - 102;
        public const int AUTH_INVALID_CONFIGURATION = - 101;
        public const int AUTH_GENERAL_FAILURE = - 100;

        /// <summary>
        /// This second block of authentication codes runs from -106 to -111 and is used by the
        /// server, account and custom failure exceptions.
        /// </summary>
        public const int AUTH_REMOTE_SERVER_UNREACHABLE = - 106;
        public const int AUTH_REMOTE_SERVER_UNAVAILABLE = - 107;
        public const int AUTH_ACCOUNT_LOCKED = - 108;
        public const int AUTH_ACCOUNT_EXPIRED = - 109;
        public const int AUTH_CUSTOM_AUTH_FAILURE = - 110;
        public const int AUTH_CUSTOM_SERVICE_FAILURE = - 111;

        // PBAG tag
        public static string DS_PBAGFORMAT = "PTC_PBAGFORMAT";
        public static string DS_SOAP_OPEN = "PTC_SOAP_OPEN";
        public static string TAG_CATEGORY = "RAP_AUTH_CATEGORY";
        public static string TAG_AUTH_URL = "AUTH_URL";
        public static string TAG_SYNC_URL = "SYNCH_URL";
        public static string FLATTEN_GROUPS = "PTC_FLATTEN_GROUPS";
        public static string TAG_DEPTH = "PTC_CRAWL_DEPTH";
        public static string TAG_GID = "PTC_SOAP_GID";
        public static string TAG_PATH = "PTC_UNIQUE";
        public static string TAG_PROPERTIES = "PTC_SOAP_USE";
        public static string TAG_PROPERTIES_LOCAL = "LOCAL";
        public static string TAG_PROPERTIES_REMOTE = "REMOTE";
        public static string TAG_THREADS = "PTC_NUM_THREADS";
        /// <summary>
        /// This holds the same string as DS_SOAP_OPEN, so both fields name one key.
        /// </summary>
        public static string TAG_CLICK = "PTC_SOAP_OPEN";
        public static string TAG_TIMEOUT = "PTC_SOAP_TIME";
        public static string TAG_DOC_ID = "PTC_DOC_ID";
        public static string TAG_DOCTYPE = "PTC_DTM_SECT";
        public static string TAG_DESCRIPTION = "PTC_DESCRIPTION";
        public static string TAG_FOLDER_NAME = "PTC_FOLDER_NAME";
        /// <summary>
        /// Unlike the tag strings around it, this is an int const and is compiled into its callers.
        /// </summary>
        public const int WWW_DATASOURCE_ID = 104;
        public static string TAG_LOGIN_TOKEN = "CSP-Session-Token";

        // Crawl constants
        public static string DOCTYPE_FILE = "1000";
        /// <summary>
        /// Document types are numeric text from 1000 to 1005, so they compare as strings, not as
        /// numbers.
        /// </summary>
        public static string DOCTYPE_MIME = "1001";
        public static string DOCTYPE_NOTES = "1002";
        public static string DOCTYPE_EXCHANGE = "1003";
        public static string DOCTYPE_DOCUMENTUM = "1004";
        public static string DOCTYPE_OTHER = "1005";
        // and too for our webcrawl
        public static string CLICK_FILE = "FILE";
        public static string CLICK_URL = "URL";
        public static string CLICK_GADGET = "GADGET";
        /// <summary>
        /// TAG_COMMUNITY_ID and the DOCFETCH keys below are const, unlike the earlier tags, so
        /// their values are fixed into callers at compile time.
        /// </summary>
        public const string TAG_COMMUNITY_ID = "PTC_SOAP_CID";

        // Document Fetch tags
        public const string DOCFETCH_CONTENT = "contentType";
        public const string DOCFETCH_PATH = "path";
        public const string DOCFETCH_LOCALE = "locale";
        public const string DOCFETCH_SIGNATURE = "signature";
        public const string DOCFETCH_FILE = "IEFile";

        /// <summary> Identifies whether to write log messages to the system console.</summary>
        public const string LOGGING_VERBOSE_CONFIG_KEY = "ptedk.VerboseLogging";

        /// <summary> Identify whether to write log messages to an external file.</summary>
        public const string LOGGING_APPLICATION_CONFIG_KEY = "ptedk.LoggingApplicationName";

        /// <summary> Identify whether to write log messages over the network.</summary>
        public const string LOGGING_TO_NETWORK_KEY = "ptedk.LogToNetwork";

        // Storage attributes
        public static string STORAGE_INTEGER = "integer";
        public static string STORAGE_STRING = "string";

        public static string STYLE_NORMAL = "normal";
        public static string STYLE_IMPORTANT = "important";

        // Content Reporting match constants
        public static string MATCH_TRUE = "match";
        public static string MATCH_FALSE = "not-match";

        /// <summary>
        /// Search codes 10 to 12 and the user-defined 1000 are mutable statics, and their values do
        /// not overlap the content status codes 0 to 4.
        /// </summary>
        public static int SEARCH_ADMIN_PREFS_NOT_SET = 10;
        public static int SEARCH_USER_PREFS_NOT_SET = 11;
        public static int SEARCH_USER_INFO_NOT_SET = 12;
        public static int SEARCH_USER_DEFINED_ERROR = 1000;

        //XPRemoteContentService status Codes
        public static int CWS_STATUS_OK = 0;
        /// <summary>
        /// The exceptions read these content codes when they are constructed: 1 NoLongerExists, 2
        /// NotAvailable, 3 AccessDenied, 4 NotInitialized; no exception uses 0.
        /// </summary>
        public static int CWS_STATUS_NO_LONGER_EXISTS = 1;
        public static int CWS_STATUS_TEMP_UNAVAILABLE = 2;
        public static int CWS_STATUS_ACCESS_DENIED = 3;
        public static int CWS_STATUS_NOT_INITIALIZED = 4;

        //User profile status codes
        public static int PWS_NO_SUCH_USER = 1;

        //These are keys to the HashTable obtained via getProfileAttributes() method of XPUserProfileService
        public static string USERINFO_FULLNAME = "FullName";
        public static string USERINFO_EMAIL = "Email";
        public static string USERINFO_PHONE = "Phone";
        public static string USERINFO_EMPLOYEEID = "EmployeeID";
        public static string USERINFO_DEPARTMENT = "Department";
        public static string USERINFO_TITLE = "Title";
        public static string USERINFO_ZIPCODE = "ZipCode";
        public static string USERINFO_MANAGER = "Manager";
        public static string USERINFO_ACCESSINGFROMINTRANET = "AccessingFromIntranet";
        /// <summary>
        /// This key value begins with an underscore, unlike the other profile keys, so lookups must
        /// include it.
        /// </summary>
        public static string USERINFO_PROFILEUSERID = "_ProfileUserID";
    }
}
