using com.dalrilia.remote.prc.procedural.xp;
namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// User Property Wrapper around com.dalrilia.remote.prc.procedural.xp.XPUserProperty
	/// </summary>
	/// 
	/// <remarks>No public constructors because instance list is returned via public read-only property.</remarks>
	public class UserProperty: ObjectProperty
	{
		/// <summary>
		/// Constructor for Search
		/// </summary>
		private UserProperty(XPUserProperty prop) : 
			base(prop) 
		{
			// Write this instance into the correct postion of the array
			// based on the static memember classCount 
			properties[classCount] = this;
			// Six slots match the six static fields below; the fields are created in declaration
			// order, so slot 0 is AuthSource and slot 5 is LoginName.
			classCount++;
		}
		/// <summary>
		/// Static UserProperty Field
		/// </summary>
		private static UserProperty[] properties = new UserProperty[6];
		/// <summary>
		/// Static Counter of User Properties
		/// </summary>
		private static int classCount = 0;

		/// <summary>
		/// The "AUTH_SOURCE" property
		/// </summary>
		public static readonly UserProperty AuthSource = 
			new UserProperty( XPUserProperty.AuthSource );

		/// <summary>
		/// The "AUTH_NAME" property
		/// </summary>
		public static readonly UserProperty AuthName = 
			new UserProperty( XPUserProperty.AuthName );

		/// <summary>
		/// The "SIMPLE_NAME" property
		/// </summary>
		public static readonly UserProperty SimpleName = 
			new UserProperty( XPUserProperty.SimpleName );

		/// <summary>
		/// The "UNIQUE_NAME" property
		/// </summary>
		public static readonly UserProperty UniqueName = 
			new UserProperty( XPUserProperty.UniqueName );

		/// <summary>
		/// The "NUMERIC_USERNAME" property
		/// </summary>
		public static readonly UserProperty NumericUserName = 
			new UserProperty( XPUserProperty.NumericUserName );

		/// <summary>
		/// The "LOGIN_NAME" property
		/// </summary>
		public static readonly UserProperty LoginName = 
			new UserProperty( XPUserProperty.LoginName );
	}
}
