/*
 * Defines the fixed set of authentication source properties as shared instances, each wrapping its
 * cross-platform counterpart. The base constructor also registers each one, so GetNativeProperty
 * can map the cross-platform value back to it.
 */
namespace Dalrilia.Remote.PRC
{
	public class AuthSourceProperty : ObjectProperty
	{
		/// <summary>
		/// The array length must equal the number of static instances below. With eleven instances
		/// and length 11, a twelfth instance would throw IndexOutOfRangeException during type
		/// initialization.
		/// </summary>
		private static AuthSourceProperty[] properties = new AuthSourceProperty[11]; 
		/// <summary>
		/// This array and this counter are declared above the instances so they are initialized
		/// first. If they were moved below them, properties would still be null when the
		/// constructors run.
		/// </summary>
		private static int classCount = 0;

		public static readonly AuthSourceProperty ImageUUID = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.ImageUUID);
		public static readonly AuthSourceProperty ProviderClassID = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.ProviderClassID);
		public static readonly AuthSourceProperty ServerAddress = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.ServerAddress);
		public static readonly AuthSourceProperty ConfigInfo = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.ConfigInfo);
		public static readonly AuthSourceProperty AuthType = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.AuthType);
		public static readonly AuthSourceProperty SyncType = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.SyncType);
		public static readonly AuthSourceProperty PrefixString = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.PrefixString);
		public static readonly AuthSourceProperty EveryoneGroup = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.EveryoneGroup);
		public static readonly AuthSourceProperty AuthPartner = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.AuthPartner);
		public static readonly AuthSourceProperty SupportsSync = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.SupportsSync);
		public static readonly AuthSourceProperty WebServiceID = new AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty.WebServiceID);

		private AuthSourceProperty(com.dalrilia.remote.prc.procedural.xp.XPAuthSourceProperty prop) : base(prop)
		{
			properties[classCount] = this;
			classCount++;
		}
	}
}
