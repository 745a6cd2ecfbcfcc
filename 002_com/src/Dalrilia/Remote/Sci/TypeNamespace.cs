using System;

namespace Dalrilia.Remote.Sci
{
	
	/// <summary>
	/// Summary description for TypeNamespace.
	/// </summary>
	public class TypeNamespace
	{
		
		
		

	
		/// <summary>
		/// Type-safe enumeration over XPTypeNamespace, with eight instances declared below.
		/// AdminEditor.InitEditor uses Parse to turn the namespace string it receives into one of
		/// them.
		/// </summary>
		private com.dalrilia.remote.sci.xp.XPTypeNamespace xpobj;
		
		private TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace obj)
		{
			xpobj = obj;
			// Runs during static initialisation. The statics are initialised in textual order, and
			// totalEnums, enumCount and enums come before the instance fields, so the array exists
			// here. Adding an instance without raising totalEnums overflows enums and the type
			// fails to load.
			enums[enumCount] = this;
			enumCount++;
		}
		
		/// <summary>
		/// Gets the code.
		/// </summary>
		/// <returns>System.String.</returns>
		public string GetCode()
		{
			return xpobj.getCode();
		}
		/// <summary>
		/// Returns a <see cref="string" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="string" /> that represents this instance.</returns>
		public override string ToString()
		{
			return GetCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;
			TypeNamespace item = (TypeNamespace) obj;
			// Equality is by code string; GetHashCode uses the same code, so the two stay
			// consistent.
			return GetCode().Equals(item.GetCode());
		}
		
		/// <summary>
		/// Gets a hash code for this instance.
		/// </summary>
		/// <returns>System.Int32.</returns>
		public override int GetHashCode()
		{
			return xpobj.getCode().GetHashCode();
		}
		

	
		
		/// <summary>
		/// The total enums
		/// </summary>
		private static int totalEnums = 8;
		/// <summary>
		/// The enum count
		/// </summary>
		private static int enumCount = 0;
		/// <summary>
		/// The enums
		/// </summary>
		private static TypeNamespace[] enums = new TypeNamespace[totalEnums];

		/// <summary>
		/// The n s_ ds
		/// </summary>
		public static TypeNamespace NS_DS = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_DS);
		/// <summary>
		/// The n s_ card
		/// </summary>
		public static TypeNamespace NS_CARD = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_CARD);
		/// <summary>
		/// The n s_ crawl
		/// </summary>
		public static TypeNamespace NS_CRAWL = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_CRAWL);
		/// <summary>
		/// The n s_ auth
		/// </summary>
		public static TypeNamespace NS_AUTH = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_AUTH);
		/// <summary>
		/// The n s_ search
		/// </summary>
		public static TypeNamespace NS_SEARCH = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_SEARCH);
		/// <summary>
		/// The n s_ profile
		/// </summary>
		public static TypeNamespace NS_PROFILE = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_PROFILE);
		/// <summary>
		/// The n s_ migratio n_ import
		/// </summary>
		public static TypeNamespace NS_MIGRATION_IMPORT = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_MIGRATION_IMPORT);
		/// <summary>
		/// The n s_ migratio n_ export
		/// </summary>
		public static TypeNamespace NS_MIGRATION_EXPORT = new TypeNamespace(com.dalrilia.remote.sci.xp.XPTypeNamespace.NS_MIGRATION_EXPORT);

		/// <summary>
		/// Parses the specified val.
		/// </summary>
		/// <param name="val">The val.</param>
		/// <returns>TypeNamespace.</returns>
		public static TypeNamespace Parse(string val) 
		{
			// Exact, case-sensitive match on the code. An unrecognised or null val returns null,
			// and callers such as InitEditor pass that null on.
			TypeNamespace tmp = null;
			for (int i = 0; i < enums.Length; i++)
			{
				if (enums[i].GetCode().Equals(val)) 
				{
					tmp = enums[i];
					break;
				}
			}
			return tmp;
		}
	}
}
