/*
 * Adapts a cross-platform ACL to IACL. Each call unwraps its .NET arguments, forwards them to the
 * wrapped ACL and wraps any returned entry in an ACLEntryWrapper, while null results stay null.
 * Cross-platform errors are rethrown as .NET ones: a read-only entry becomes
 * ACLEntryReadOnlyException, an illegal argument becomes ArgumentException carrying only the
 * message, and a null pointer in Contains becomes NullReferenceException. Entries passed back in
 * must be ones this layer produced, because they are cast to ACLEntryWrapper to reach the
 * underlying object.
 */
using System;
using Dalrilia.Remote.PRC;

namespace Dalrilia.Remote.PRC
{
	/// <summary>  Plumbing class to wrap IACL implementations.  This class is
	/// necessary to support cross-platform platform.  Classes beginning with XP return
	/// this class in most methods.
	/// </summary>
	/// <seealso cref="prc.xp.IXPACLEntry">
	/// </seealso>

	internal class ACLWrapper : IACL
	{
		private com.dalrilia.remote.prc.xp.IXPACL wrappedInterface;

		internal ACLWrapper(com.dalrilia.remote.prc.xp.IXPACL wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		internal Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		public IACLEntry[] Entries()
		{
			com.dalrilia.remote.prc.xp.IXPACLEntry[] tmpEntries = wrappedInterface.entries();
			// Each position is kept, so a null slot in the cross-platform array stays null here,
			// and an empty array gives an empty result.
			IACLEntry[] entries = new IACLEntry[tmpEntries.Length];
			for (int i = 0; i < tmpEntries.Length; i++)
			{
				entries[i] = (tmpEntries[i] == null) ? null : new ACLEntryWrapper(tmpEntries[i]);
			}
			return entries;
		}

		public IACLEntry AddUserEntry(int userID, AccessLevel accessLevel)
		{
			try
			{
				int tmpUserID = userID;
				// A null accessLevel fails here with NullReferenceException before the remote ACL
				// is touched, because getUnderlyingObject is called on it.
				com.dalrilia.remote.prc.xp.XPAccessLevel tmpAL = accessLevel.getUnderlyingObject();
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpACLEntry = wrappedInterface.addUserEntry(tmpUserID, tmpAL);
				IACLEntry aclEntry = (tmpACLEntry == null) ? null : new ACLEntryWrapper(tmpACLEntry);
				return aclEntry;
			}
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException ex)
			{
				// Callers can read the entry that blocked the change from getCauseEntry on the
				// thrown exception.
				throw new ACLEntryReadOnlyException(ex);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				// Only the message survives; the cross-platform exception is not kept as an inner
				// exception.
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public IACLEntry AddUserGroupEntry(int groupID, AccessLevel accessLevel)
		{
			try
			{
				int tmpGroupID = groupID;
				com.dalrilia.remote.prc.xp.XPAccessLevel tmpAL = accessLevel.getUnderlyingObject();
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpACLEntry = wrappedInterface.addUserGroupEntry(tmpGroupID, tmpAL);
				IACLEntry aclEntry = (tmpACLEntry == null) ? null : new ACLEntryWrapper(tmpACLEntry);
				return aclEntry;
			}
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException ex)
			{
				throw new ACLEntryReadOnlyException(ex);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public IACLEntry RemoveEntry(IACLEntry aclEntry)
		{
			try
			{
				// An IACLEntry from any other implementation throws InvalidCastException here. A
				// null entry is forwarded as null, and the wrapped ACL decides how to treat it.
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpEntry = (aclEntry == null) ? null : (com.dalrilia.remote.prc.xp.IXPACLEntry) ((ACLEntryWrapper) aclEntry).getUnderlyingObject();
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpOldACLEntry = wrappedInterface.removeEntry(tmpEntry);
				// The returned entry is whatever the wrapped ACL reports as removed, wrapped
				// afresh, so it is a different wrapper object from aclEntry.
				IACLEntry oldACLEntry = (tmpOldACLEntry == null) ? null : new ACLEntryWrapper(tmpOldACLEntry);
				return oldACLEntry;
			}
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException ex)
			{
				throw new ACLEntryReadOnlyException(ex);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public IACLEntry RemoveUserEntry(int userID)
		{
			try
			{
				int tmpUserID = userID;
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpACLEntry = wrappedInterface.removeUserEntry(tmpUserID);
				IACLEntry aclEntry = (tmpACLEntry == null) ? null : new ACLEntryWrapper(tmpACLEntry);
				return aclEntry;
			}
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException ex)
			{
				throw new ACLEntryReadOnlyException(ex);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public IACLEntry RemoveUserGroupEntry(int groupID)
		{
			try
			{
				int tmpGroupID = groupID;
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpACLEntry = wrappedInterface.removeUserGroupEntry(tmpGroupID);
				IACLEntry aclEntry = (tmpACLEntry == null) ? null : new ACLEntryWrapper(tmpACLEntry);
				return aclEntry;
			}
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException ex)
			{
				throw new ACLEntryReadOnlyException(ex);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				throw new System.ArgumentException(ex.GetMessage());
			}	
		}

		public IACLEntry GetUserEntry(int userID)
		{
			try
			{
				int tmpUserID = userID;
				// Unlike the add and remove methods, lookups catch only the illegal-argument
				// error, and a null from the wrapped ACL comes back as null.
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpACLEntry = wrappedInterface.getUserEntry(tmpUserID);
				IACLEntry aclEntry = (tmpACLEntry == null) ? null : new ACLEntryWrapper(tmpACLEntry);
				return aclEntry;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{
				
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public IACLEntry GetUserGroupEntry(int groupID)
		{
			try
			{
				int tmpGroupID = groupID;
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpACLEntry = wrappedInterface.getUserGroupEntry(tmpGroupID);
				IACLEntry aclEntry = (tmpACLEntry == null) ? null : new ACLEntryWrapper(tmpACLEntry);
				return aclEntry;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{			
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public bool Contains(IACLEntry entry)
		{
			try
			{
				// The underlying object, not the wrapper, is passed on. Every call that returns an
				// entry builds a new ACLEntryWrapper, and wrappers do not override Equals.
				com.dalrilia.remote.prc.xp.IXPACLEntry tmpEntry = (entry == null) ? null : (com.dalrilia.remote.prc.xp.IXPACLEntry) ((ACLEntryWrapper) entry).getUnderlyingObject();
				bool tmpContains = wrappedInterface.contains(tmpEntry);
				bool contains = tmpContains;
				return contains;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException ex)
			{
				
				// A null pointer reported by the wrapped ACL resurfaces as NullReferenceException
				// with the same message.
				throw new System.NullReferenceException(ex.GetMessage());
			}
		}

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
