/*
 * Integer constants naming property value types; the private constructor prevents instances.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPPropertyValueTypeIDs
    {
		public const int Invalid = 0;
		public const int Int = 3;
		public const int Float = 5;
		public const int Date = 7;
		public const int String = 8;
		public const int Ref = 72;

        private XPPropertyValueTypeIDs() { }
    }
}
