using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
/// <summary>
/// Represents a property explicitly settable on profile sources.
///
/// @deprecated since 4.5;  Use a specific profile source class instead, such as UserProfileSource or PortletProfileSource.
/// @see UserProfileSource
/// @see PortletProfileSource
/// </summary>
public class ProfileSourceProperty : ObjectProperty {
	/// <summary>
	/// Holds exactly the three fields below; a fourth needs a larger array.
	/// </summary>
	private static ProfileSourceProperty[] properties = new ProfileSourceProperty[3];
	private static int classCount = 0;

	private ProfileSourceProperty(XPProfileSourceProperty prop)
	: base (prop) {
		properties[classCount] = this;
		classCount++;
	}

	/// <summary>Represents the provider ID identifying the profile source itself from within an external profile system.</summary>
	///
	/// @deprecated since 4.5;  Use an explicit connection type, like PRC.PORTLET_CONNECTION.SetConnectionID() for a portlet profile source, or PRC.USER_CONNECTION.SetConnectionID() for a user profile source
	/// @see PortletProfileSource#SetConnectionID
	/// @see UserProfileSource#SetConnectionID
	public static readonly ProfileSourceProperty Provider = new ProfileSourceProperty(XPProfileSourceProperty.Provider);

	/// <summary>Represents the provider ID identifying the authentication partner of the profile source from within the application server.</summary>
	///
	/// @deprecated since 4.5;  Use PRC.USER_CONNECTION.SetConnectionID(), only available on a user profile source
	/// @see UserProfileSource#SetConnectionID
	public static readonly ProfileSourceProperty AuthPartner = new ProfileSourceProperty(XPProfileSourceProperty.AuthPartner);
	public static readonly ProfileSourceProperty WebServiceID = new ProfileSourceProperty(XPProfileSourceProperty.WebServiceID);
}
}
