/*
 * Holds a fixed set of four access levels, each with a display name and an integer value. parse
 * maps the portal's integer to the shared instance and throws XPIllegalArgumentException for any
 * other value, such as 2.
 */
using System;

namespace com.dalrilia.remote.prc.xp
{
	public class XPAccessLevel
	{
		
		private XPAccessLevel(System.String name, int level)
		{
			type = name;
			this.level = level;
		}
		
		public override System.String ToString()
		{
			return type;
		}
		
		public static XPAccessLevel parse(int accessLevel)
		{
			switch (accessLevel)
			{
				
				case 1:  return Read;
				
				case 3:  return Select;
				
				case 7:  return Edit;
				
				case 15:  return Admin;
				
				default: throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Unknown Access Level: " + accessLevel);
				
			}
		}
		
		public virtual int toInteger()
		{
			return level;
		}
		
		/// <summary>
		/// Compares the integer values, so a higher level allows every lower one: Edit (7) allows
		/// Select (3), while Read (1) does not allow Edit.
		/// </summary>
		public virtual bool allows(XPAccessLevel compare)
		{
			return level >= compare.level;
		}
		
		/// <summary>
		/// Equality and the hash use only the integer value.
		/// </summary>
		public override bool Equals(System.Object o)
		{
            if (ReferenceEquals(this, o)) return true;
			if (!(o is XPAccessLevel)) return false;
			
			XPAccessLevel other = (XPAccessLevel) o;
			if (level != other.level) return false;
			
			return true;
		}
		
		public override int GetHashCode()
		{
			return level;
		}
		
		private System.String type;
		private int level;

		public static readonly XPAccessLevel Read = new XPAccessLevel("Read", 1);

		public static readonly XPAccessLevel Select = new XPAccessLevel("Select", 3);

		public static readonly XPAccessLevel Edit = new XPAccessLevel("Edit", 7);

		public static readonly XPAccessLevel Admin = new XPAccessLevel("Admin", 15);
	}
}
