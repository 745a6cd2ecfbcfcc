/*
 * Pick-type codes as plain int constants. The protected internal constructor permits instances
 * only inside this assembly or in subclasses.
 */
using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
public class PropertyPickTypeID {
	public const int None = 0;
	public const int ManagedList = 1;
	public const int UnmanagedList = 2;
	public const int Tree = 3;
	public const int Invalid = 4;

	protected internal PropertyPickTypeID() {
	}
}
}
