/*
 * Represents one access grant in an ACL: a principal ID, its object class, an access level and a
 * read-only flag. The constructor rejects a null class, a null level and any ID the class reports
 * as invalid, so every instance holds a non-null class and level, which Equals, GetHashCode and
 * ToString rely on. Only the access level can change after construction, through setAccessLevel.
 */
using System;

namespace com.dalrilia.remote.prc.xp
{
	
	public sealed class XPACLEntry : IXPACLEntry
	{
		
		public XPACLEntry(int principalID, XPObjectClass principalClass, XPAccessLevel accessLevel, bool readOnly)
		{
			if (principalClass == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("principalClass cannot be null");

			if (accessLevel == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("accessLevel cannot be null");
			
			if (!principalClass.isValidID(principalID))
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Invalid " + principalClass.ToString() + " ID");
			
			this.accessLevel = accessLevel;
			this.principalClass = principalClass;
			this.principalID = principalID;
			this.readOnly = readOnly;
		}
		
		public XPAccessLevel getAccessLevel()
		{
			return accessLevel;
		}
		
		public int getPrincipalID()
		{
			return principalID;
		}
		
		public bool isReadOnly()
		{
			return readOnly;
		}
		
		public void  setAccessLevel(XPAccessLevel newLevel)
		{
			if (newLevel == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("newLevel cannot be null");

			accessLevel = newLevel;
		}
		
		public XPObjectClass getPrincipalObjectClass()
		{
			return principalClass;
		}
		
		/// <summary>
		/// Equal entries must match in all four fields, including the read-only flag;
		/// XPACL.contains depends on this.
		/// </summary>
		public override bool Equals(System.Object o)
		{
            if (ReferenceEquals(this, o)) return true;
			if (!(o is XPACLEntry)) return false;
			
			XPACLEntry other = (XPACLEntry) o;
			
			if (principalID != other.principalID) return false;
			if (readOnly != other.readOnly) return false;
			if (!accessLevel.Equals(other.accessLevel)) return false;
			if (!principalClass.Equals(other.principalClass)) return false;
			
			return true;
		}
		
		/// <summary>
		/// Mixes the same fields that Equals compares, using the multiplier 29. Because
		/// setAccessLevel changes the hash, an entry should not be changed while it sits in a
		/// hashed collection.
		/// </summary>
		public override int GetHashCode()
		{
			int result;
			result = accessLevel.GetHashCode();
			result = 29 * result + principalID;
			result = 29 * result + principalClass.GetHashCode();
			result = 29 * result + (readOnly?1:0);
			
			return result;
		}
		
		public override System.String ToString()
		{
			return "XPACLEntry:[PrincipalID=" + principalID + "][principalClass=" + principalClass.toInteger() + "][accessLevel=" + accessLevel.ToString() + "]";
		}
		
		private XPAccessLevel accessLevel;
		private int principalID;
		private XPObjectClass principalClass;
		private bool readOnly;
	}
}
