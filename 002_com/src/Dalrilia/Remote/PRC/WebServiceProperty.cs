using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// Web Service Property Wrapper around com.dalrilia.remote.prc.procedural.xp.XPWebServiceProperty
	/// </summary>
	/// 
	/// <remarks>No public constructors because instance list is returned via public read-only property.</remarks>
	public class WebServiceProperty: ObjectProperty
	{
		/// <summary>
		/// Constructor for Search
		/// </summary>
		private WebServiceProperty(XPWebServiceProperty prop) : 
			base(prop) 
		{
			// Write this instance into the correct postion of the array
			// based on the static memember classCount 
			properties[classCount] = this;
			// Seven slots match the seven static fields below; the field order sets each
			// property's slot, so reordering the fields changes the array order.
			classCount++;
		}
		/// <summary>
		/// Static WebServiceProperty Field
		/// </summary>
		private static WebServiceProperty[] properties = new WebServiceProperty[7];
		/// <summary>
		/// Static Counter of Web Service Properties
		/// </summary>
		private static int classCount = 0;

		/// <summary>
		/// The "ENABLED" property
		/// </summary>
		public static readonly WebServiceProperty Enabled = 
			new WebServiceProperty( XPWebServiceProperty.Enabled );

		/// <summary>
		/// The "DISABLED_MSG" property
		/// </summary>
		public static readonly WebServiceProperty DisabledMessage = 
			new WebServiceProperty( XPWebServiceProperty.DisabledMessage );

		/// <summary>
		/// The "REMOTE_SERVER_ID" property
		/// </summary>
		public static readonly WebServiceProperty RemoteServerID = 
			new WebServiceProperty( XPWebServiceProperty.RemoteServerID );

		/// <summary>
		/// The "USER_INTERFACE_IDS" property
		/// </summary>
		public static readonly WebServiceProperty UserInterfaces = 
			new WebServiceProperty( XPWebServiceProperty.UserInterfaces );

		/// <summary>
		/// The "CLASS_ID" property
		/// </summary>
		public static readonly WebServiceProperty ProviderClassID = 
			new WebServiceProperty( XPWebServiceProperty.ProviderClassID );

		/// <summary>
		/// The "IS_PERSONALIZED" property
		/// </summary>
		public static readonly WebServiceProperty Personalization = 
			new WebServiceProperty( XPWebServiceProperty.Personalization );

		/// <summary>
		/// The "CARD_SUBMIT_TYPE" property
		/// </summary>
		public static readonly WebServiceProperty CardSubmitType = 
			new WebServiceProperty( XPWebServiceProperty.CardSubmitType );
	}
}
