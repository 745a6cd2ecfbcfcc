using System;

namespace Dalrilia.Remote.PRC
{
	/* A representation of the permission levels for an object as
	 * contained in an IACLEntry. Each AccessLevel instance is a static
	 * object shared among instances of IACLEntry. On inversion: the
	 * AccessLevel class represents a finite set of immutable "enumerated"
	 * values, and is best implemented with the Fowler-approved, Bloch-
	 * sanctioned typesafe enum technique rather than with constant interface.			
	 */
	public class AccessLevel
	{
		/// <summary>
		/// These fields are public and not readonly, so a caller can reassign them. Comparisons
		/// should use Equals rather than reference identity.
		/// </summary>
		public static AccessLevel READ = new AccessLevel(com.dalrilia.remote.prc.xp.XPAccessLevel.Read);
		public static AccessLevel SELECT = new AccessLevel(com.dalrilia.remote.prc.xp.XPAccessLevel.Select);
		public static AccessLevel EDIT = new AccessLevel(com.dalrilia.remote.prc.xp.XPAccessLevel.Edit);
		public static AccessLevel ADMIN = new AccessLevel(com.dalrilia.remote.prc.xp.XPAccessLevel.Admin);

		private com.dalrilia.remote.prc.xp.XPAccessLevel wrappedAccessLevel = null;

		internal AccessLevel(com.dalrilia.remote.prc.xp.XPAccessLevel accessLevel)
		{
			wrappedAccessLevel = accessLevel;
		}

		internal com.dalrilia.remote.prc.xp.XPAccessLevel getUnderlyingObject()
		{
			return wrappedAccessLevel;
		}

		/// <summary>
		/// The ordering between levels is decided by the wrapped level, not here. A null argument
		/// throws NullReferenceException.
		/// </summary>
		public bool Allows(AccessLevel accessLevel)
		{
			return wrappedAccessLevel.allows(accessLevel.getUnderlyingObject());
		}

		#region overrides

		/// <summary>
		/// Two instances are equal when their wrapped levels are equal. This matters because
		/// GetAccessLevel on an entry builds a new instance each call.
		/// </summary>
		public override bool Equals(System.Object o)
		{
			if (this==o)
				return true;

			if (!(o is AccessLevel))
				return false;

			AccessLevel accessLevel = (AccessLevel)o;

			if (!this.wrappedAccessLevel.Equals(accessLevel.wrappedAccessLevel))
				return false;

			return true;
		}

		/// <summary>
		/// Kept consistent with Equals by hashing the same wrapped level.
		/// </summary>
		public override int GetHashCode()
		{
			return wrappedAccessLevel.GetHashCode();
		}

		public override String ToString()
		{
			return wrappedAccessLevel.ToString();
		}

		#endregion

	}
}
