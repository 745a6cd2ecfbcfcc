using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	/// <summary> DocumentTypeProperty
	///
	/// ObjectProperties that are specific to DocumentTypes. To use this class to select properities from a set of
	/// DocumentTypes, append the DocumentTypeProperty to the namespace UnaryPropertyGroup.DocumentType. You can then include
	/// the returned value in any operation where you would normally include an ObjectProperty, for example, as the sort
	/// property for an object query.
	///
	/// NOTE: THIS CLASS SHOULD NOT BE MANUALLY CREATED.
	/// </summary>
	public class DocumentTypeProperty:ObjectProperty
	{
		private DocumentTypeProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentTypeProperty prop):base(prop)
		{
			properties[classCount]=this;
			classCount++;
		}
		/// <summary>
		/// Sized for the three properties declared below: ImageUUID, AccessorClassID and
		/// AccessorFormatID.
		/// </summary>
		private static DocumentTypeProperty[] properties=new DocumentTypeProperty[3];
		/// <summary>
		/// Must be initialised before the property fields below, whose constructors increment it
		/// during static initialisation.
		/// </summary>
		private static int classCount=0;
		/// <summary> Specifies a property that represents the ImageUUID.
		///
		/// </summary>
		public static readonly DocumentTypeProperty ImageUUID=new DocumentTypeProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentTypeProperty.ImageUUID);
		/// <summary> Specifies a property that represents the AccessorClassId.
		///
		/// </summary>
		public static readonly DocumentTypeProperty AccessorClassID=new DocumentTypeProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentTypeProperty.AccessorClassID);
		/// <summary> Specifies a property that represents the AccessorFormatId.
		///
		/// </summary>
		public static readonly DocumentTypeProperty AccessorFormatID=new DocumentTypeProperty(com.dalrilia.remote.prc.procedural.xp.XPDocumentTypeProperty.AccessorFormatID);
	}
}
