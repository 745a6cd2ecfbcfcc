/*
 * Thrown by XPACL when a read-only entry would be replaced or removed. getReadOnlyEntry returns
 * that entry, or null when the message-only constructor was used.
 */
using System;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.xp
{
	
	public class XPACLEntryReadOnlyException:XPException
	{
		
		internal XPACLEntryReadOnlyException(System.String message, XPACLEntry readOnlyEntry) : base(message)
		{
			this.readOnlyEntry = readOnlyEntry;
		}
		
		internal XPACLEntryReadOnlyException(System.String message) : this(message, null)
		{
		}
		
		public virtual XPACLEntry getReadOnlyEntry()
		{
			return readOnlyEntry;
		}

		internal XPACLEntry readOnlyEntry;
	}
}
