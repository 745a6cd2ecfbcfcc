/*
 * Two internal wrappers adapt native folder access-control objects: FolderACLEntryWrapper wraps a
 * single entry, and FolderACLWrapper wraps the entry list of one folder. The list wrapper forwards
 * add, remove, lookup and Store calls. It sends RoleTypes and MemberTypes to the native side
 * through parse on their integer values and brings native types back by casting getNativeObject.
 * Entries and folders are wrapped on the way out, and entries are unwrapped on the way in. Native
 * exceptions are rethrown as .NET or content exceptions; Store also maps name conflicts and remote
 * failures.
 */
using System;

namespace Dalrilia.Remote.PRC.Content.Security
{
	/// <summary>
	/// This is a wrapper class for IXPFolderACLEntry
	/// </summary>
	internal class FolderACLEntryWrapper : IFolderACLEntry
	{
		/// <summary>
		/// The native entry that every getter below reads from; no getter here checks it for null.
		/// </summary>
		private com.dalrilia.remote.prc.content.security.IXPFolderACLEntry wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public FolderACLEntryWrapper(com.dalrilia.remote.prc.content.security.IXPFolderACLEntry wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Return the object that is being wrapped.  In a wrapped object the return function is always
		/// a native object
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}



 #region IFolderACLEntry Members

		public Dalrilia.Remote.PRC.Content.Security.MemberTypes GetMemberType()
		{
			com.dalrilia.remote.prc.content.security.XPMemberType returnObj = wrappedInterface.getMemberType();
			// The cast unboxes the value returned by getNativeObject, so it works only when that
			// is a boxed value of MemberTypes or of its underlying integer type; otherwise it
			// throws InvalidCastException.
			Dalrilia.Remote.PRC.Content.Security.MemberTypes proxyReturn = (Dalrilia.Remote.PRC.Content.Security.MemberTypes)returnObj.getNativeObject();
		
			return proxyReturn;
		}

		/// <summary>
		/// The object ID is passed through as is; whether it names a user or a group depends on
		/// GetMemberType.
		/// </summary>
		public int GetObjectID()
		{
			int result = wrappedInterface.getObjectID();
			return result;
		}

		public Dalrilia.Remote.PRC.Content.Security.RoleTypes GetRoleType()
		{
			com.dalrilia.remote.prc.content.security.XPRoleType returnObj = wrappedInterface.getRoleType();
			// Unboxes in the same way as GetMemberType and has the same cast requirement.
			Dalrilia.Remote.PRC.Content.Security.RoleTypes proxyReturn = (Dalrilia.Remote.PRC.Content.Security.RoleTypes)returnObj.getNativeObject();
		
			return proxyReturn;
		}

		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}

	/// <summary>
	/// This is a wrapper class for IXPFolderACL
	/// </summary>
	internal class FolderACLWrapper : IFolderACL
	{
		/// <summary>
		/// The native list that every IFolderACL call is forwarded to.
		/// </summary>
		private com.dalrilia.remote.prc.content.security.IXPFolderACL wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public FolderACLWrapper(com.dalrilia.remote.prc.content.security.IXPFolderACL wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Return the object that is being wrapped.  In a wrapped object the return function is always
		/// a native object
		/// </summary>
		public object getUnderlyingObject()
		{
			return wrappedInterface;
		}



 #region IFolderACL Members

		public void AddEntry(Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry entry)
		{
			try{
				// A non-null entry must be a FolderACLEntryWrapper, or the cast throws
				// InvalidCastException; null is forwarded as null.
				com.dalrilia.remote.prc.content.security.IXPFolderACLEntry proxyEntry = entry == null ? null : (com.dalrilia.remote.prc.content.security.IXPFolderACLEntry)((Dalrilia.Remote.PRC.Content.Security.FolderACLEntryWrapper)entry).getUnderlyingObject();

				wrappedInterface.addEntry(proxyEntry);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public void AddGroupEntry(int groupID, Dalrilia.Remote.PRC.Content.Security.RoleTypes role)
		{
			try{
				int proxyGroupID = groupID;
				// The role is matched by its integer value, so RoleTypes must be numbered the same
				// way as the native role codes; for example, a RoleTypes member with value 2
				// becomes whatever XPRoleType.parse(2) returns.
				com.dalrilia.remote.prc.content.security.XPRoleType proxyRole = com.dalrilia.remote.prc.content.security.XPRoleType.parse((int)role);

				wrappedInterface.addGroupEntry(proxyGroupID, proxyRole);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		/// <summary>
		/// Same as AddGroupEntry, but keyed by user ID.
		/// </summary>
		public void AddUserEntry(int userID, Dalrilia.Remote.PRC.Content.Security.RoleTypes role)
		{
			try{
				int proxyUserID = userID;
				com.dalrilia.remote.prc.content.security.XPRoleType proxyRole = com.dalrilia.remote.prc.content.security.XPRoleType.parse((int)role);

				wrappedInterface.addUserEntry(proxyUserID, proxyRole);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetBelongingFolder()
		{
			// There is no try block, so native failures propagate untranslated. A null native
			// folder gives null.
			com.dalrilia.remote.prc.content.folder.IXPFolder returnObj = wrappedInterface.getBelongingFolder();
		
			Dalrilia.Remote.PRC.Content.Folder.IFolder proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper(returnObj);

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry[] GetEntries()
		{
			com.dalrilia.remote.prc.content.security.IXPFolderACLEntry[] returnObj = wrappedInterface.getEntries();
			// Builds a new array of the same length, with one new wrapper for each native entry.
			// For example, three native entries give three wrappers. Null slots stay null, and
			// changing the returned array does not change the list.
			Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry[] proxyReturn = new Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry[returnObj.Length];
			for(int proxyIndex = 0; proxyIndex < returnObj.Length ; proxyIndex++){
			Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry proxyReturnItem = null;
		
				if (returnObj[proxyIndex] != null)
					proxyReturnItem = new Dalrilia.Remote.PRC.Content.Security.FolderACLEntryWrapper(returnObj[proxyIndex]);

				proxyReturn[proxyIndex] = proxyReturnItem;}

			return proxyReturn;
		}

		public Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry GetEntry(int objectID, Dalrilia.Remote.PRC.Content.Security.MemberTypes type)
		{
			try{
				int proxyObjectID = objectID;
				// The member type is converted by its integer value through XPMemberType.parse, in
				// the same way as roles.
				com.dalrilia.remote.prc.content.security.XPMemberType proxyType = com.dalrilia.remote.prc.content.security.XPMemberType.parse((int)type);
				com.dalrilia.remote.prc.content.security.IXPFolderACLEntry returnObj = wrappedInterface.getEntry(proxyObjectID, proxyType);
		
				Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry proxyReturn = null;
                // A null native result means no entry was found and is returned as null.
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.Security.FolderACLEntryWrapper(returnObj);
				return proxyReturn;
			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public void RemoveEntry(Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry entry)
		{
			try{
				// The same unwrapping rule as AddEntry: only a FolderACLEntryWrapper or null is
				// accepted.
				com.dalrilia.remote.prc.content.security.IXPFolderACLEntry proxyEntry = entry == null ? null : (com.dalrilia.remote.prc.content.security.IXPFolderACLEntry)((Dalrilia.Remote.PRC.Content.Security.FolderACLEntryWrapper)entry).getUnderlyingObject();

				wrappedInterface.removeEntry(proxyEntry);

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public void RemoveGroupEntry(int groupID)
		{
			try{
				int proxyGroupID = groupID;

				// Removal is by ID alone; no role is needed. Security and argument failures are
				// mapped as in the other remove calls.
				wrappedInterface.removeGroupEntry(proxyGroupID);

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public void RemoveUserEntry(int userID)
		{
			try{
				int proxyUserID = userID;

				wrappedInterface.removeUserEntry(proxyUserID);

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public void Store()
		{
			try{
				// This is the only call here that maps name conflicts, illegal state, general
				// content failures and remote failures.
				wrappedInterface.store();

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPNameAlreadyInUseException ex){

				throw new NameAlreadyInUseException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				// Remote failures become a SoapException with the server fault code, as in the
				// property wrappers.
				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			// Delegates to the native list's own ToString.
			return wrappedInterface.ToString();
		}
	}
}
