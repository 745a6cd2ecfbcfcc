/*
 * Integer constants for pick types; the private constructor keeps the class from being
 * instantiated.
 */
namespace com.dalrilia.remote.prc.procedural.xp
{
	public class XPPropertyPickTypeIDs
    {
		public const int None = 0;
		public const int ManagedList = 1;
		public const int UnmanagedList = 2;
		public const int Tree = 3;
		public const int Invalid = 4;

        private XPPropertyPickTypeIDs() { }
    }
}
