using System;

namespace Dalrilia.Remote.Sci 
{
	
	/// <summary>
	/// Summary description for TypeMatch.
	/// </summary>
	public class TypeMatch
	{
		
		
		
		/// <summary>
		/// Type-safe enumeration over XPTypeMatch. Instances are the two static fields, and
		/// equality is by code string.
		/// </summary>
		private com.dalrilia.remote.sci.xp.XPTypeMatch xpobj;
		
		private TypeMatch(com.dalrilia.remote.sci.xp.XPTypeMatch obj)
		{
			xpobj = obj;
			// Static fields initialise in textual order, so totalEnums, enumCount and enums must
			// stay declared before MATCH_TRUE and MATCH_FALSE. Otherwise enums is null here.
			enums[enumCount] = this;
			enumCount++;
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
		private static TypeMatch[] enums = new TypeMatch[totalEnums];
		/// <summary>
		/// The matc h_ true
		/// </summary>
		public static TypeMatch MATCH_TRUE = new TypeMatch(com.dalrilia.remote.sci.xp.XPTypeMatch.MATCH_TRUE);
		/// <summary>
		/// The matc h_ false
		/// </summary>
		public static TypeMatch MATCH_FALSE = new TypeMatch(com.dalrilia.remote.sci.xp.XPTypeMatch.MATCH_FALSE);
		
		/// <summary>
		/// Determines whether the specified <see cref="object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
				return false;
			TypeMatch item = (TypeMatch) obj;
			// Compares code strings, so instances with equal codes are equal and hash alike.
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
			return xpobj.getCode();
		}
		
	
		/// <summary>
		/// Parses the specified val.
		/// </summary>
		/// <param name="val">The val.</param>
		/// <returns>TypeMatch.</returns>
		public static TypeMatch Parse(string val) 
		{
			// Exact, case-sensitive code match. An unknown or null val returns null. totalEnums
			// must equal the number of instances, or the type initializer fails when filling
			// enums.
			TypeMatch tmp = null;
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
