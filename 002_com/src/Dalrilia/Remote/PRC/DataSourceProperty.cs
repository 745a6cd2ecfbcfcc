using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	/// <summary> DataSourceProperty
	///
	/// ObjectProperties that are specific to DataSources.  To use this class to select properties from a set of DataSources,
	/// append the DataSourceProperty to the namespace UnaryPropertyGroup.DataSource.  You can then include the returned value
	/// in any operation where you would normally include an ObjectProperty, for example, as the sort property for an object query.
	///
	/// NOTE: THIS CLASS SHOULD NOT BE MANUALLY CREATED.
	/// </summary>
	public class DataSourceProperty:ObjectProperty
	{
		private DataSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPDataSourceProperty prop):base(prop)
		{
			// Each instance registers itself in the static table as it is built, so the table's
			// size must match the number of static fields declared below; a fourth field would
			// overrun the array and fail the type's static initialisation.
			properties[classCount]=this;
			classCount++;
		}
		/// <summary>
		/// Sized for exactly the three properties declared below (ImageUUID, ProviderClassID,
		/// WebServiceID).
		/// </summary>
		private static DataSourceProperty[] properties=new DataSourceProperty[3];
		/// <summary>
		/// Static initialisers run in textual order, so classCount must be initialised before the
		/// property fields that increment it; moving it below them would reset the count to zero
		/// after they register.
		/// </summary>
		private static int classCount=0;
		/// <summary> Specifies a property that represents the ImageUUID for this DataSource.
		///
		/// </summary>
		public static readonly DataSourceProperty ImageUUID=new DataSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPDataSourceProperty.ImageUUID);
		/// <summary> Specifies a property that represents the ProviderClassID for this DataSource.
		///
		/// </summary>
		public static readonly DataSourceProperty ProviderClassID=new DataSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPDataSourceProperty.ProviderClassID);
		/// <summary> Specifies a property that represents the webServiceID for this DataSource.
		///
		/// </summary>
		public static readonly DataSourceProperty WebServiceID=new DataSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPDataSourceProperty.WebServiceID);
	}
}
