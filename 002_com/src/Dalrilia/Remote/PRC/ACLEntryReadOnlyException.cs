/*
 * Turns a cross-platform read-only ACL entry error into a .NET exception that carries its message
 * and exposes the blocking entry, wrapped as an IACLEntry.
 */
using System;
using System.Web.Services.Protocols;
using Dalrilia.Remote.PRC;

namespace Dalrilia.Remote.PRC
{
	public class ACLEntryReadOnlyException : System.ApplicationException
	{
		private IACLEntry causeEntry;

		internal ACLEntryReadOnlyException(com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException xpEx) : 
			base(xpEx.GetMessage())
		{
			this.causeEntry = new ACLEntryWrapper(xpEx.getReadOnlyEntry());
		}

		public IACLEntry getCauseEntry()
		{
			return causeEntry;
		}
	}
}
