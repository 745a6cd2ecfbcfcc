namespace com.dalrilia.remote.prc.xp
{
	/// <summary> Convenience class used to hold lock status values
	/// </summary>
	public class XPLockStatus
	{
		/// <summary> Canond marq for an object that is not locked</summary>
		public const int UNLOCKED = 0;
		
		/// <summary> Cannonical marq for an object that is locked</summary>
		public const int LOCKED = 1;
		
		/// <summary> Cannonical marq for an object that represents the newly created
		/// state - its not exactly "locked" but its not really "unlocked" either.
		/// </summary>
		public const int NEWLY_CREATED = 2;

		/// <summary> Cannonical marq for an object that should never be locked.</summary>
		public const int NO_LOCKING_REQUIRED = 16;

		/// <summary>
		/// Only constants are held here, so there is no instance.
		/// </summary>
		private XPLockStatus()
		{
		}
	}
}
