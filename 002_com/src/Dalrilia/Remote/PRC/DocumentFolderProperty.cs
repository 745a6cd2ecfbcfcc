using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	/// <summary> DocumentFolderProperty
	///
	/// ObjectProperties that are specific to Document Folders.  To use this class to select properties from a document folder,
	/// append the DocumentFolderProperty to the namespace UnaryPropertyGroup.DocumentFolder.  You can then include the returned
	/// value in any operation where you would normally include an ObjectProperty, for example, as the sort property for an
	/// object query.
	///
	/// NOTE: THIS CLASS SHOULD NOT BE MANUALLY CREATED.
	/// </summary>
	public class DocumentFolderProperty:ObjectProperty
	{
		private DocumentFolderProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentFolderProperty prop):base(prop)
		{
			properties[classCount]=this;
			classCount++;
		}
		/// <summary>
		/// Sized for the single Path property below; any added static property needs a larger
		/// array.
		/// </summary>
		private static DocumentFolderProperty[] properties=new DocumentFolderProperty[1];
		/// <summary>
		/// Must stay above the Path field so it is initialised to zero before Path's constructor
		/// increments it.
		/// </summary>
		private static int classCount=0;
		/// <summary> Specifies a path property for DocumentFolderProperty.
		///
		/// </summary>
		public static readonly DocumentFolderProperty Path=new DocumentFolderProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentFolderProperty.Path);
	}
}
