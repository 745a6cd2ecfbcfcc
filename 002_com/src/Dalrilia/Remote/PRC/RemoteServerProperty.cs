using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
/// <summary>
/// Represents a property explicitly settable on remote servers.
/// </summary>
/// <seealso cref="RemoteServer" />
public class RemoteServerProperty : ObjectProperty {
	/// <summary>
	/// One slot for the single field below.
	/// </summary>
	private static RemoteServerProperty[] properties = new RemoteServerProperty[1];
	private static int classCount = 0;

	private RemoteServerProperty(XPRemoteServerProperty prop)
	: base (prop) {
		properties[classCount] = this;
		classCount++;
	}

	/// <summary>Represents the provider ID identifying the remote server itself from within an external system.</summary>
	public static readonly RemoteServerProperty ProviderClassID = new RemoteServerProperty(XPRemoteServerProperty.ProviderClassID);
}
}
