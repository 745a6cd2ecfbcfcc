using com.dalrilia.remote.prc.procedural.xp;
namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// User Group Property Wrapper around com.dalrilia.remote.prc.procedural.xp.XPUserGroupProperty
	/// </summary>
	/// 
	/// <remarks>No public constructors because instance list is returned via public read-only property.</remarks>
	
	public class UserGroupProperty: ObjectProperty
	{
		/// <summary>
		/// Constructor for Search
		/// </summary>
		private UserGroupProperty(XPUserGroupProperty prop) : 
			base(prop) 
		{
			// Write this instance into the correct postion of the array
			// based on the static memember classCount 
			properties[classCount] = this;
			// The array holds exactly four entries, one for each static field below; adding a
			// fifth field without enlarging the array throws an index error while the type
			// initializes.
			classCount++;
		}
		/// <summary>
		/// Static UserGroupProperty Field
		/// </summary>
		private static UserGroupProperty[] properties = new UserGroupProperty[4];
		/// <summary>
		/// Static Counter of User Group Properties
		/// </summary>
		private static int classCount = 0;

		/// <summary>
		/// The "AUTH_SOURCE" property
		/// </summary>
		public static readonly UserGroupProperty AuthSource = 
			new UserGroupProperty( XPUserGroupProperty.AuthSource );

		/// <summary>
		/// The "AUTH_NAME" property
		/// </summary>
		public static readonly UserGroupProperty AuthName = 
			new UserGroupProperty( XPUserGroupProperty.AuthName );

		/// <summary>
		/// The "SIMPLE_NAME" property
		/// </summary>
		public static readonly UserGroupProperty SimpleName = 
			new UserGroupProperty( XPUserGroupProperty.SimpleName );

		/// <summary>
		/// The "UNIQUE_NAME" property
		/// </summary>
		public static readonly UserGroupProperty UniqueName = 
			new UserGroupProperty( XPUserGroupProperty.UniqueName );
	}
}
