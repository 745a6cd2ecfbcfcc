using System;

namespace Dalrilia.Remote.Sci 
{
	
	/// <summary>
	/// TypeStyle class.
	/// </summary>
	public class TypeStyle
	{
		
		
		/// <summary>
		/// Type-safe enumeration over XPTypeStyle, with instances STYLE_IMPORTANT and STYLE_NORMAL.
		/// </summary>
		private com.dalrilia.remote.sci.xp.XPTypeStyle xpobj;
		
		private TypeStyle(com.dalrilia.remote.sci.xp.XPTypeStyle obj)
		{
			xpobj = obj;
			// The enums array is built before the instances because static initialisers run in
			// declaration order. Adding a third instance also needs totalEnums raised to 3.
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
			TypeStyle item = (TypeStyle) obj;
			// Equality by code string, matching GetHashCode.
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
		private static TypeStyle[] enums = new TypeStyle[totalEnums];
		
		/// <summary>
		/// The styl e_ important
		/// </summary>
		public static TypeStyle STYLE_IMPORTANT = new TypeStyle(com.dalrilia.remote.sci.xp.XPTypeStyle.STYLE_IMPORTANT);
		/// <summary>
		/// The styl e_ normal
		/// </summary>
		public static TypeStyle STYLE_NORMAL = new TypeStyle(com.dalrilia.remote.sci.xp.XPTypeStyle.STYLE_NORMAL);
	

		/// <summary>
		/// Parses the specified val.
		/// </summary>
		/// <param name="val">The val.</param>
		/// <returns>TypeStyle.</returns>
		public static TypeStyle Parse(string val) 
		{
			// Unlike the other Parse methods, this matches by suffix. The first instance whose
			// code ends with val wins, in declaration order. A null val makes EndsWith throw
			// ArgumentNullException.
			TypeStyle tmp = null;
			for (int i = 0; i < enums.Length; i++)
			{
				if (enums[i].GetCode().EndsWith(val))
				{
					tmp = enums[i];
					break;
				}
			}
			return tmp;
		}
	}
	
}
