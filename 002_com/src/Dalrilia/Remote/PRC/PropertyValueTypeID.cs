/*
 * Value-type codes as int constants. The values skip numbers, so never treat them as a contiguous
 * range or as array indexes.
 */
using System;
using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC {
public class PropertyValueTypeID {
	public const int Invalid = 0;
	public const int Int = 3;
	public const int Float = 5;
	public const int Date = 7;
	public const int String = 8;
	public const int Ref = 72;

	protected internal PropertyValueTypeID() {
	}
}
}
