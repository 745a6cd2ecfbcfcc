/*
 * Holds an object's access control list as entries keyed by principal ID and principal class, and
 * tracks edits for XPACLPersistence. XPACLPersistence.QueryACL builds it from the portal's entries
 * and calls setRestrictions. Callers then add or remove entries. XPACLPersistence.UpdateACL reads
 * getPutEntries and getRemovedEntries, sends them, and calls repopulate with the portal's fresh
 * entries. Entries marked read-only can be neither replaced nor removed. IntObjKey supplies the
 * value equality the map needs, so keys built separately for the same principal find the same
 * entry.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	internal class XPACL : IXPACL
	{
		
		internal XPACL()
		{
			aclEntries = new XPSnapshotMap();
		}
		
		/// <summary>
		/// A duplicate principal in initialEntries replaces the earlier entry unless that entry is
		/// read-only, in which case addEntry throws. Mark runs only after the whole loading loop.
		/// </summary>
		internal XPACL(XPACLEntry[] initialEntries):this()
		{
			
			for (int x = 0; x < initialEntries.Length; ++x)
				addEntry(initialEntries[x]);
			
			aclEntries.Mark();
		}
		
		/// <summary>
		/// Starts from a new map rather than editing the old one, so any entry absent from
		/// allEntries is gone, and the puts and removals recorded before this call are no longer
		/// reachable through getPutEntries or getRemovedEntries.
		/// </summary>
		internal virtual void  repopulate(XPACLEntry[] allEntries)
		{
			aclEntries = new XPSnapshotMap();
			for (int x = 0; x < allEntries.Length; ++x)
				addEntry(allEntries[x]);
			
			aclEntries.Mark();
		}
		
		internal virtual void  setRestrictions(int objectID, int classID)
		{
			this.objectID = objectID;
			this.classID = classID;
		}
		
		/// <summary>
		/// UpdateACL calls this so that an ACL read for one object is not written to another. An
		/// XPACL never given restrictions holds 0 and 0.
		/// </summary>
		internal virtual bool allowsRestrictions(int objectID, int classID)
		{
			return (objectID == this.objectID && classID == this.classID);
		}
		
		/// <summary>
		/// Returns a new array sized to the map, so changing the array's slots leaves the ACL
		/// unchanged.
		/// </summary>
		public virtual IXPACLEntry[] entries()
		{
			IXPACLEntry[] fetchEntries = new IXPACLEntry[aclEntries.GetSize()];
			aclEntries.CopyElementsTo(fetchEntries);
			return fetchEntries;
		}
		
		internal virtual IXPEnumerator getPutEntries()
		{
			return aclEntries.GetPutElements();
		}
		
		internal virtual IXPEnumerator getRemovedEntries()
		{
			return aclEntries.GetRemovedElements();
		}
		
		/// <summary>
		/// Returns the entry this one replaced for the same group, or null if there was none. A
		/// read-only existing entry makes addEntry throw, and the ACL is left unchanged.
		/// </summary>
		public virtual IXPACLEntry addUserGroupEntry(int groupID, XPAccessLevel accessLevel)
		{
			if (accessLevel == null)
				throw new XPNullPointerException("accessLevel cannot be null");
			
			XPACLEntry newEntry = new XPACLEntry(groupID, XPObjectClass.UserGroup, accessLevel, false);
			
			IXPACLEntry oldEntry = addEntry(newEntry);
			
			return oldEntry;
		}
		
		public virtual IXPACLEntry removeUserGroupEntry(int groupID)
		{
			return removeEntry(groupID, XPObjectClass.UserGroup, null); // null access level always removes
		}
		
		/// <summary>
		/// Same as addUserGroupEntry, keyed by the User class instead.
		/// </summary>
		public virtual IXPACLEntry addUserEntry(int userID, XPAccessLevel accessLevel)
		{
			if (accessLevel == null)
				throw new XPNullPointerException("accessLevel cannot be null");
			
			XPACLEntry newEntry = new XPACLEntry(userID, XPObjectClass.User, accessLevel, false);
			
			IXPACLEntry oldEntry = addEntry(newEntry);
			
			return oldEntry;
		}
		
		public virtual IXPACLEntry removeUserEntry(int userID)
		{
			return removeEntry(userID, XPObjectClass.User, null); // null access level always removes
		}
		
		/// <summary>
		/// Removes only when an entry for the same principal exists with an equal access level; the
		/// read-only flag is not compared. Otherwise it returns null and changes nothing.
		/// </summary>
		public virtual IXPACLEntry removeEntry(IXPACLEntry toRemove)
		{
			return removeEntry(toRemove.getPrincipalID(), toRemove.getPrincipalObjectClass(), toRemove.getAccessLevel());
		}
		
		public virtual IXPACLEntry getUserEntry(int userID)
		{
			return getEntry(userID, XPObjectClass.User);
		}
		
		public virtual IXPACLEntry getUserGroupEntry(int groupID)
		{
			return getEntry(groupID, XPObjectClass.UserGroup);
		}
		
		/// <summary>
		/// Looks up the stored entry for the principal and compares it with XPACLEntry.Equals, so
		/// the access level and read-only flag must also match. For an XPACLEntry argument, an
		/// unknown principal gives false.
		/// </summary>
		public virtual bool contains(IXPACLEntry entry)
		{
			if (entry == null)
				throw new XPNullPointerException("entry cannot be null");
			
			IXPACLEntry acltoCheck = getEntry(entry.getPrincipalID(), entry.getPrincipalObjectClass());
			return entry.Equals(acltoCheck);
		}
		
		
		
		/// <summary>
		/// With a null level the entry is removed whatever its access level, and a missing
		/// principal returns null. Example: for a stored Edit entry, level Read returns null and
		/// keeps the entry, while level Edit removes and returns it. The level check runs before
		/// the read-only check, so a mismatched level on a read-only entry returns null rather than
		/// throwing.
		/// </summary>
		private XPACLEntry removeEntry(int principalID, XPObjectClass principalClass, XPAccessLevel level)
		{
			if (!principalClass.isValidID(principalID))
				throw new XPIllegalArgumentException("Invalid " + principalClass.ToString() + " ID");
			
			IntObjKey key = new IntObjKey(principalID, principalClass);
			XPACLEntry oldEntry = (XPACLEntry) aclEntries.GetElement(key);
			
			// Do not change ACLEntry if it was not found or access level is wrong.
			if (level != null && (oldEntry == null || !level.Equals(oldEntry.getAccessLevel())))
				return null;
			
			if (oldEntry != null && oldEntry.isReadOnly())
				throw new XPACLEntryReadOnlyException("Cannot remove a read-only ACLEntry", oldEntry);
			
			aclEntries.RemoveElement(new IntObjKey(principalID, principalClass));
			
			return oldEntry;
		}
		
		/// <summary>
		/// Returns the previous entry for the same principal ID and class, or null. The read-only
		/// check comes before PutElement, so a refused replace leaves the map unchanged.
		/// </summary>
		private XPACLEntry addEntry(XPACLEntry toAdd)
		{
			IntObjKey key = new IntObjKey(toAdd.getPrincipalID(), toAdd.getPrincipalObjectClass());
			XPACLEntry oldEntry = (XPACLEntry) aclEntries.GetElement(key);
			
			if (oldEntry != null && oldEntry.isReadOnly())
				throw new XPACLEntryReadOnlyException("Cannot replace a read-only ACLEntry", oldEntry);
			
			aclEntries.PutElement(key, toAdd);
			
			return oldEntry;
		}
		
		private XPACLEntry getEntry(int principalID, XPObjectClass principalClass)
		{
			if (!principalClass.isValidID(principalID))
				throw new XPIllegalArgumentException("Invalid " + principalClass.ToString() + " ID");
			
			return (XPACLEntry) aclEntries.GetElement(new IntObjKey(principalID, principalClass));
		}
		
		protected XPSnapshotMap aclEntries;
		private int objectID, classID;
	}
	
	/// <summary>
	/// Map key for a principal: two keys are equal when their ints are equal and their objects are
	/// equal or both null, and the hash agrees with that. Example: key1 5 with a key2 hash of 3
	/// gives 29*5+3 = 148.
	/// </summary>
	internal class IntObjKey
	{
		
		internal IntObjKey(int key1, System.Object key2)
		{
			this.key1 = key1;
			this.key2 = key2;
		}
		
		public override bool Equals(System.Object o)
		{
            if (ReferenceEquals(this, o)) return true;
			if (!(o is IntObjKey)) return false;
			
			IntObjKey other = (IntObjKey) o;
			
			if (key1 != other.key1) return false;
			if (key2 != null ? !key2.Equals(other.key2) : other.key2 != null)
				return false;
			
			return true;
		}
		
		public override int GetHashCode()
		{
			int result = key1;
			result = 29 * result + (key2 != null?key2.GetHashCode():0);
			return result;
		}

		internal int key1;
		internal System.Object key2;
	}
}
