namespace com.dalrilia.remote.prc.procedural.xp
{
	/// <summary>
	/// Property codes used on property objects. These are checked first, then the shared base
	/// codes.
	/// </summary>
	public partial class XPPropertyProperty:XPObjectProperty
	{
		// The codes are those of ReadOnlyValue and CardProp, which the other part declares.
		public static XPPropertyProperty ReadOnly { get { return ReadOnlyValue; } }
		public static XPPropertyProperty CardProperty { get { return CardProp; } }
	}
}
