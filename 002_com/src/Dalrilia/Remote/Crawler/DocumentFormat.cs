namespace Dalrilia.Remote.Crawler
{
    /// <summary>
    /// This specifies the format in which to retrieve documents that an individual cw is 
    /// completing, one of 
    /// 
    /// INDEX, which represents crawled documents 
    /// DISPLAY, which represents documents destined to be displayed on the client, and
    /// RESERVED, which is only of use to Dalrilia crawlers.
    /// 
    /// Each document written by a CW is now marked with its format as it returns to the crawler.
    /// 
    /// <P>
    /// <B>WARNING</B> The DISPLAY format will not always be a valid return request.  
    /// It is the responsibility of the CW programmer to detect support for DISPLAY
    /// format. Use the GetStatus request and test whether the value of the XP_GST_SUPP_DISPLAY_FORMAT tag is 1 or 0. 
    /// A value of 0 indicates that the underlying crawler does not support a
    /// DISPLAY format request and will therefore take the INDEX format.
    /// </summary>
	public class DocumentFormat
	{
		private com.dalrilia.remote.crawler.xp.XPDocumentFormat xpobj;

		/// <summary>
		/// Must equal the number of static instances below; an extra instance would overflow the
		/// array at type initialization.
		/// </summary>
		private static int totalEnums = 3;
		private static int enumCount = 0;
		private static DocumentFormat[] enums = new DocumentFormat[totalEnums];

		/// <summary>
		/// The order of these fields sets each one's position in enums, because each constructor
		/// appends itself.
		/// </summary>
		public static readonly DocumentFormat INDEX = 
			new DocumentFormat(com.dalrilia.remote.crawler.xp.XPDocumentFormat.INDEX);
		public static readonly DocumentFormat DISPLAY = 
			new DocumentFormat(com.dalrilia.remote.crawler.xp.XPDocumentFormat.DISPLAY);

		public static readonly DocumentFormat RESERVED = 
			new DocumentFormat(com.dalrilia.remote.crawler.xp.XPDocumentFormat.RESERVED);

		public int GetCode()
		{
			return xpobj.getCode();
		}

		/// <summary>
		/// Returns null for a code that matches none of the three formats, so callers must check
		/// before use.
		/// </summary>
		public static DocumentFormat Parse(int val)
		{
			DocumentFormat a = null;
			for (int i=0; i<enums.Length; i++) 
			{ 
				if (enums[i].GetCode()==val) 
				{ 
					a = enums[i]; 
					break; 
				} 
			}
			return a;
		}

        /// <summary>
        /// Registers each instance in enums so Parse can find it; only the static fields above call
        /// this.
        /// </summary>
        private DocumentFormat(com.dalrilia.remote.crawler.xp.XPDocumentFormat obj)
        {
            xpobj = obj;
            enums[enumCount] = this;
            enumCount++;
        }
	}
}
