using System;

namespace Dalrilia.Remote.Sci 
{
	
	/// <summary>
	/// Summary description for TypeStorage.
	/// </summary>
	public class TypeStorage
	{
		
		/// <summary>
		/// Type-safe enumeration over XPTypeStorage. STORAGE_INTEGER and STORAGE_STRING are its
		/// only instances.
		/// </summary>
		private com.dalrilia.remote.sci.xp.XPTypeStorage xpobj;
		
		private TypeStorage(com.dalrilia.remote.sci.xp.XPTypeStorage obj)
		{
			xpobj = obj;
			// Registers the instance for Parse. This relies on enums being initialised first,
			// which the textual order of the static fields guarantees; keep those fields above the
			// instances.
			enums[enumCount] = this;
			enumCount++;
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
			TypeStorage item = (TypeStorage) obj;
			// Equality and hashing both use the code string, so instances with the same code are
			// interchangeable.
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
		/// The total enums
		/// </summary>
		private static int totalEnums = 2;
		/// <summary>
		/// The enum count
		/// </summary>
		private static int enumCount = 0;
		/// <summary>
		/// The enums
		/// </summary>
		private static TypeStorage[] enums = new TypeStorage[totalEnums];

		/// <summary>
		/// The storag e_ integer
		/// </summary>
		public static TypeStorage STORAGE_INTEGER = new TypeStorage(com.dalrilia.remote.sci.xp.XPTypeStorage.STORAGE_INTEGER);
		/// <summary>
		/// The storag e_ string
		/// </summary>
		public static TypeStorage STORAGE_STRING = new TypeStorage(com.dalrilia.remote.sci.xp.XPTypeStorage.STORAGE_STRING);

		/// <summary>
		/// Parses the specified val.
		/// </summary>
		/// <param name="val">The val.</param>
		/// <returns>TypeStorage.</returns>
		public static TypeStorage Parse(string val) 
		{
			// Exact, case-sensitive code match. Unknown or null input returns null. totalEnums
			// must be kept equal to the number of instances declared.
			TypeStorage tmp = null;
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
