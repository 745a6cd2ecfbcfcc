using com.dalrilia.openfoundation.xml.dom;
using com.dalrilia.remote.sci.xp;
using com.dalrilia.remote.util.xp;
namespace Dalrilia.Remote.Sci
{
	/// <summary>
	/// Key names and values for crawler settings. The keys do not always follow the field names:
	/// TAG_PATH holds PTC_UNIQUE and TAG_CLICK holds PTC_SOAP_OPEN. Use the fields rather than
	/// rebuilding keys from names. DOCTYPE values are strings, so compare them as strings.
	/// </summary>
	public class CrawlerConstants 
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="CrawlerConstants" /> class.
		/// </summary>
		public CrawlerConstants()
		{
		}
		
		/// <summary>
		/// The tag depth
		/// </summary>
		public static string TAG_DEPTH = "PTC_CRAWL_DEPTH";
		/// <summary>
		/// The tag path
		/// </summary>
		public static string TAG_PATH = "PTC_UNIQUE";
		/// <summary>
		/// The tag threads
		/// </summary>
		public static string TAG_THREADS = "PTC_NUM_THREADS";
		/// <summary>
		/// The tag click
		/// </summary>
		public static string TAG_CLICK = "PTC_SOAP_OPEN";
		/// <summary>
		/// The tag timeout
		/// </summary>
		public static string TAG_TIMEOUT = "PTC_SOAP_TIME";
		/// <summary>
		/// The tag doc id
		/// </summary>
		public static string TAG_DOC_ID = "PTC_DOC_ID";
		/// <summary>
		/// The tag doctype
		/// </summary>
		public static string TAG_DOCTYPE = "PTC_DTM_SECT";
		/// <summary>
		/// The doctyp e_ file
		/// </summary>
		public static string DOCTYPE_FILE = "1000";
		/// <summary>
		/// The doctyp e_ mime
		/// </summary>
		public static string DOCTYPE_MIME = "1001";
		/// <summary>
		/// The clic k_ file
		/// </summary>
		public static string CLICK_FILE = "FILE";
		/// <summary>
		/// The clic k_ URL
		/// </summary>
		public static string CLICK_URL = "URL";
		/// <summary>
		/// The clic k_ gadget
		/// </summary>
		public static string CLICK_GADGET = "GADGET";
		/// <summary>
		/// The n s_ ds
		/// </summary>
		public static string NS_DS = "dalrilia-com:cws:ds";
		/// <summary>
		/// The n s_ crawl
		/// </summary>
		public static string NS_CRAWL = "dalrilia-com:cws:crawl";
		/// <summary>
		/// The n s_ card
		/// </summary>
		public static string NS_CARD = "dalrilia-com:cws:card";

	}
}
