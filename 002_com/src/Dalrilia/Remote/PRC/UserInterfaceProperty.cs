using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// User Interface Property Wrapper around com.dalrilia.remote.prc.procedural.xp.XPUserInterfaceProperty
	/// </summary>
	/// 
	/// <remarks>No public constructors because instance list is returned via public read-only property.</remarks>
	public class UserInterfaceProperty: ObjectProperty
	{
		/// <summary>
		/// Constructor for Search
		/// </summary>
		private UserInterfaceProperty(XPUserInterfaceProperty prop) : 
			base(prop) 
		{
			// Write this instance into the correct postion of the array
			// based on the static memember classCount 
			properties[classCount] = this;
			// The array size of three has to match the number of static fields below, because each
			// constructor call takes the next free slot.
			classCount++;
		}
		/// <summary>
		/// Static UserInterfaceProperty Field
		/// </summary>
		private static UserInterfaceProperty[] properties = new UserInterfaceProperty[3];
		/// <summary>
		/// Static Counter of User Interface Properties
		/// </summary>
		private static int classCount = 0;

		/// <summary>
		/// The "UNIQUE_ID" property
		/// </summary>
		public static readonly UserInterfaceProperty UniqueID = 
			new UserInterfaceProperty( XPUserInterfaceProperty.UniqueID );

		/// <summary>
		/// The "INTERFACE_URL" property
		/// </summary>
		public static readonly UserInterfaceProperty URL = 
			new UserInterfaceProperty( XPUserInterfaceProperty.URL );

		/// <summary>
		/// The "INTERFACE_DTD_URL" property
		/// </summary>
		public static readonly UserInterfaceProperty DTDURL = 
			new UserInterfaceProperty( XPUserInterfaceProperty.DTDURL );
	}
}
