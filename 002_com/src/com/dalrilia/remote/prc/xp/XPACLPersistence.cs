/*
 * Reads and writes object ACLs through the session's directory procedures. QueryACL turns the
 * portal's entries into XPACLEntry objects and returns an XPACL restricted to that object ID and
 * class. UpdateACL takes such an XPACL back and turns its put and removed entries into one batch
 * of change records. It sends the batch, then queries the portal again and repopulates the same
 * XPACL so that it reflects what the portal now holds.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	
	public class XPACLPersistence
	{
		private XPRemoteSession session;
		
		public XPACLPersistence(XPRemoteSession session)
		{
			this.session = session;
		}
		
		public virtual void  UpdateACL(int objectID, XPObjectClass clazz, IXPACL acl)
		{
			if (clazz == null)
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Object class to apply ACL to cannot be null");
			
			if (acl == null)
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("ACL cannot be null - cannot set a null ACL");
			
			if (!clazz.isValidID(objectID))
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Invalid objectID");
			
			// Any IXPACL other than an XPACL fails this cast with InvalidCastException. The
			// restriction check below then refuses an ACL that was read for a different object or
			// class.
			XPACL realAcl = (XPACL) acl;
			
			if (!realAcl.allowsRestrictions(objectID, clazz.toInteger()))
				throw new XPPortalException("Cannot apply ACL to a difference object from that with which it was retrieved");
			
			// Put entries are added first with change flag 0, then removed entries with flag 1,
			// and all of them go to the portal in a single UpdateACL call.
			XPArrayList changes = new XPArrayList();
			procedural.xp.XPAccessListEntryChange change;
			
			IXPEnumerator putEntries = realAcl.getPutEntries();
			
			while (putEntries.MoveNext())
			{
				IXPACLEntry entry;
				entry = (IXPACLEntry) (putEntries.GetCurrent());
				
				change = new procedural.xp.XPAccessListEntryChange(entry.getPrincipalID(), entry.getPrincipalObjectClass().toInteger(), entry.getAccessLevel().toInteger(), 0);
				
				changes.Add(change);
			}
			
			putEntries = realAcl.getRemovedEntries();
			
			while (putEntries.MoveNext())
			{
				IXPACLEntry entry;
				entry = (IXPACLEntry) (putEntries.GetCurrent());
				
				change = new procedural.xp.XPAccessListEntryChange(entry.getPrincipalID(), entry.getPrincipalObjectClass().toInteger(), entry.getAccessLevel().toInteger(), 1);
				
				changes.Add(change);
			}
			
			procedural.xp.XPAccessListEntryChange[] changeArray = new procedural.xp.XPAccessListEntryChange[changes.GetSize()];
			
			changes.ToArray(changeArray);
			
			session.getDirectoryProcedures().UpdateACL(session.getLoginToken(), clazz.toInteger(), objectID, changeArray);
			
			// get the contents of the ACL back and repopulate it!
			XPACLEntry[] realEntries = QueryEntries(objectID, clazz);
			
			// Replaces the local entries with the portal's result, so the caller's ACL object
			// matches the portal after the update.
			realAcl.repopulate(realEntries);
		}
		
		internal virtual XPACLEntry[] QueryEntries(int objectID, XPObjectClass clazz)
		{
			if (clazz == null)
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Object class to query ACL for cannot be null");
			
			if (!clazz.isValidID(objectID))
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Invalid objectID");
			
			procedural.xp.XPAccessListEntry[] entries = session.getDirectoryProcedures().QueryACL(session.getLoginToken(), clazz.toInteger(), objectID);
			
			XPACLEntry[] realEntries = new XPACLEntry[entries.Length];
			
			try
			{
				for (int x = 0; x < entries.Length; ++x)
				{
					int principalID;
					XPObjectClass principalObjectClass;
					bool isReadOnly;
					XPAccessLevel accessLevel;
					
					principalID = entries[x].getObjectID();
					principalObjectClass = XPObjectClass.parse(entries[x].getClassID());
					// Any read-only value other than 1 is read as not read-only.
					isReadOnly = entries[x].getReadOnly() == 1;
					accessLevel = XPAccessLevel.parse(entries[x].getAccessLevel());
					
					realEntries[x] = new XPACLEntry(principalID, principalObjectClass, accessLevel, isReadOnly);
				}
			}
			catch (XPIllegalArgumentException e)
			{
				// the only invalid values that can be returned (apart from a coding error) are isReadOnly,
				// principalObjectClass, and accessLevel - so signal an invalid portal response
				throw new XPInvalidPortalResponseException("Portal returned an Invalid Value: " + e.GetMessage());
			}
			
			return realEntries;
		}
		
		/// <summary>
		/// QueryEntries rejects a null class before clazz.toInteger runs here. The restrictions set
		/// here are the ones UpdateACL checks later.
		/// </summary>
		public virtual IXPACL QueryACL(int objectID, XPObjectClass clazz)
		{
			XPACLEntry[] realEntries = QueryEntries(objectID, clazz);
			
			XPACL acl = new XPACL(realEntries);
			
			acl.setRestrictions(objectID, clazz.toInteger());
			
			return acl;
		}
	}
}
