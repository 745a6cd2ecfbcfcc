using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	/// <summary> DocumentProperty
	///
	/// ObjectProperties that are specific to Documents.
	///
	/// NOTE: THIS CLASS SHOULD NOT BE MANUALLY CREATED.
	/// </summary>
	public class DocumentProperty:ObjectProperty
	{
		/// <summary>
		/// A typed copy of the same property passed to the base constructor, kept so intValue can
		/// call toInteger without a cast.
		/// </summary>
		private com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty prop;
		
		private DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty prop):base(prop)
		{
			// Each instance registers itself in the static table as it is built, so the table must
			// stay at least as large as the number of declared properties.
			properties[classCount]=this;
			classCount++;
			this.prop=prop;
		}
		
		public int intValue()
		{
			return prop.toInteger();
		}
		/// <summary>
		/// Sized for exactly the ten properties declared below; an eleventh would overflow it while
		/// the type initialises.
		/// </summary>
		private static DocumentProperty[] properties=new DocumentProperty[10];
		/// <summary>
		/// Declared before the property fields so it is zero when their constructors start
		/// counting.
		/// </summary>
		private static int classCount=0;
		/// <summary> Specifies a property that represents the URL.
		///
		/// </summary>
		public static readonly DocumentProperty URL=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.URL);
		/// <summary> Specifies a property that represents the number of parents.
		///
		/// </summary>
		public static readonly DocumentProperty NumParents=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.NumParents);
		/// <summary> Specifies a property that represents the DataSourceID.
		///
		/// </summary>
		public static readonly DocumentProperty DatasourceID=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.DatasourceID);
		/// <summary> Specifies a property that represents the CrawlerID.
		///
		/// </summary>
		public static readonly DocumentProperty CrawlerID=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.CrawlerID);
		/// <summary> Specifies a property that represents the DocumentTypeID.
		///
		/// </summary>
		public static readonly DocumentProperty DocumentTypeID=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.DocumentTypeID);
		/// <summary> Specifies a property that represents the ContentLanguage.
		///
		/// </summary>
		public static readonly DocumentProperty ContentLanguage=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.ContentLanguage);
		/// <summary> Specifies a property that represents the ParentFolderID.
		///
		/// </summary>
		public static readonly DocumentProperty ParentFolderID=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.ParentFolderID);
		/// <summary> Specifies a property that represents the Popularity.
		///
		/// </summary>
		public static readonly DocumentProperty Popularity=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.Popularity);
		/// <summary> Specifies a property that represents the AccessCount.
		///
		/// </summary>
		public static readonly DocumentProperty AccessCount=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.AccessCount);
		/// <summary> Specifies a property that represents the LastAccess.
		///
		/// </summary>
		public static readonly DocumentProperty LastAccess=new DocumentProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentProperty.LastAccess);
	}
}
