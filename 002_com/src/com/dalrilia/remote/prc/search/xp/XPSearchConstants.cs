using System;

namespace com.dalrilia.remote.prc.search.xp
{
	/// <summary> XPSearchConstants is a collection of named constants relating
	/// to the Search PRC.
	/// These constants convention to represent values that search results
	/// can return.
	/// 
	/// </summary>
	public class XPSearchConstants
	{
		/// <summary> Filter Clause constant conventioning an 'AND' operator.
		/// 
		/// </summary>
		public const int AND_FILTER = 1;
		
		/// <summary> Filter Clause constant conventioning an 'OR' operator.
		/// 
		/// </summary>
		public const int OR_FILTER = 2;
		
		/// <summary> Property User Object metadata prefix for search results.

		/// </summary>
		public const System.String PORTAL_PROPERTY_PREFIX = "ptportal.propertyid.";
		
		/// <summary> Name metadata pt.name for search results.
		/// 
		/// </summary>
		public const System.String NAME = "pt.name";
		
		/// <summary> Language metadata pt.language for search results.
		/// 
		/// </summary>
		public const System.String LANGUAGE = "pt.language";
		
		/// <summary> Created Time metadata pt.createdDate for search results.
		/// 
		/// </summary>
		public const System.String CREATED = "pt.createdDate";
		
		/// <summary> Last Modified Time metadata pt.lastModifiedDate for search results.
		/// 
		/// </summary>
		public const System.String LAST_MODIFIED = "pt.lastModifiedDate";
		
		/// <summary> View URL metadata pt.viewURL for search results.
		/// 
		/// </summary>
		public const System.String URL = "pt.viewURL";
		
		/// <summary> Text Excerpt metadata pt.text.excerpt for search results.
		/// 
		/// </summary>
		public const System.String TEXT_EXCERPT = "pt.text.excerpt";
		
		/// <summary> Text Content metadata pt.text.content for search results.
		/// 
		/// </summary>
		public const System.String TEXT_CONTENT = "pt.text.content";
		
        /// <summary> Icon URL metadata pt.iconurl for search results. </summary>
        public const string ICON_URL = "pt.iconurl";
		
		/// <summary> Rank metadata pt.search.rank for search results.
		/// 
		/// </summary>
		public const System.String RANK = "pt.search.rank";
		
		/// <summary> Description metadata pt.description for search results.
		/// 
		/// </summary>
		public const System.String DESCRIPTION = "pt.description";
		
        /// <summary> Is Best Bet metadata pt.search.isbestbet for search results. </summary>
        public const string IS_BEST_BET = "pt.search.isbestbet";
		
		/// <summary> Portal Object ID metadata ptportal.objectid for search results.
		/// 
		/// </summary>
		public const System.String OBJECT_ID = "ptportal.objectid";
		
		/// <summary> Portal Class ID metadata ptportal.classid for search results.
		/// 
		/// </summary>
		public const System.String CLASS_ID = "ptportal.classid";
		
        /// <summary> Folder Path metadata ptportal.folderPath for search results. </summary>
        public const string FOLDER_PATH = "ptportal.folderPath";
		
		/// <summary> Constructor that prevents instantiation of this Object
		/// Since: 7.0 Class Pack 1 Service Pack 2
		/// 
		/// </summary>
		private XPSearchConstants()
		{
		}
	}
}
