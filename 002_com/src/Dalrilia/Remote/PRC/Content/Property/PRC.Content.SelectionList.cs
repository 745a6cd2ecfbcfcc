using System;

namespace Dalrilia.Remote.PRC.Content.Property
{
	/// <summary>
	/// This is a wrapper class for IXPSelectionListProperty
	/// </summary>
	internal class SelectionListPropertyWrapper : BasePropertyWrapper, ISelectionListProperty
	{
		/// <summary>
		/// Typed reference to the native property. The base class gets the same object through the
		/// constructor, so both always point at one native instance.
		/// </summary>
		private com.dalrilia.remote.prc.content.property.IXPSelectionListProperty wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public SelectionListPropertyWrapper(com.dalrilia.remote.prc.content.property.IXPSelectionListProperty wrappedInterface) : base(wrappedInterface)
		{
			// Kept here as well as in the base so members specific to selection lists can call the
			// typed native interface without casting.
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



 #region ISelectionListProperty Members

		#region IBaseProperty Members


		public string Description
		{
			// Not wrapped in a try, so any native exception from the getter reaches the caller
			// unconverted.
			get
			{
				string result = wrappedInterface.getDescription();
				return result;
			}
			set
			{
				// Only XPNullPointerException and XPIllegalArgumentException are mapped. Any other
				// native exception passes through as it is.
				try{
					string proxyValue = value;

					wrappedInterface.setDescription(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					// Keeps the native message but not the native exception as an inner exception,
					// so the native stack trace is lost at this point.
					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}

		public string DisplayName
		{
			get
			{
				string result = wrappedInterface.getDisplayName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDisplayName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}


		public string Name
		{
			get
			{
				string result = wrappedInterface.getName();
				return result;
			}
			set
			{
				// The catch order differs from Description and DisplayName, but each handler
				// catches a different type, so the result is the same.
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}
		#endregion
		/// <summary>
		/// get property values
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList GetSelectionList()
		{
			try{
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList returnObj = wrappedInterface.getSelectionList();
		
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturn = null;
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}
		/// <summary>
		/// set property values
		/// </summary>
		public void SetSelectionList(Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList selectionList)
		{
			try{
				// Only a SelectionListWrapper from this layer can be unwrapped. Any other
				// ISelectionList implementation throws InvalidCastException, which none of the
				// handlers below catch.
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList proxySelectionList = selectionList == null ? null : (com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList)((Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper)selectionList).getUnderlyingObject();

				wrappedInterface.setSelectionList(proxySelectionList);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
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
	/// This is a wrapper class for IXPTextBlockProperty
	/// </summary>
	internal class TextBlockPropertyWrapper : BasePropertyWrapper, ITextBlockProperty
	{
		private com.dalrilia.remote.prc.content.property.IXPTextBlockProperty wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public TextBlockPropertyWrapper(com.dalrilia.remote.prc.content.property.IXPTextBlockProperty wrappedInterface) : base(wrappedInterface)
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



 #region ITextBlockProperty Members

		#region IBaseProperty Members


		public string Description
		{
			get
			{
				string result = wrappedInterface.getDescription();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDescription(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}

		public string DisplayName
		{
			get
			{
				string result = wrappedInterface.getDisplayName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDisplayName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}


		public string Name
		{
			get
			{
				string result = wrappedInterface.getName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}
		#endregion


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
	/// This is a wrapper class for IXPTextLineProperty
	/// </summary>
	internal class TextLinePropertyWrapper : BasePropertyWrapper, ITextLineProperty
	{
		private com.dalrilia.remote.prc.content.property.IXPTextLineProperty wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public TextLinePropertyWrapper(com.dalrilia.remote.prc.content.property.IXPTextLineProperty wrappedInterface) : base(wrappedInterface)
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



 #region ITextLineProperty Members

		#region IBaseProperty Members


		public string Description
		{
			get
			{
				string result = wrappedInterface.getDescription();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDescription(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}

		public string DisplayName
		{
			get
			{
				string result = wrappedInterface.getDisplayName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setDisplayName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
			}
		}


		public string Name
		{
			get
			{
				string result = wrappedInterface.getName();
				return result;
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}
		#endregion


		#endregion

		/// <summary>
		/// Used to print out helpful information
		/// </summary>
		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
namespace Dalrilia.Remote.PRC.Content.Security
{
	/// <summary>
	/// This is a wrapper class for IXPFolderACLEntry
	/// </summary>
	internal class FolderACLEntryWrapper : IFolderACLEntry
	{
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

		/// <summary>
		/// The native value is boxed, and the cast unboxes it straight into MemberTypes. This works
		/// only while the boxed value has the enum's underlying type and the numbers match the .NET
		/// enum members.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Security.MemberTypes GetMemberType()
		{
			com.dalrilia.remote.prc.content.security.XPMemberType returnObj = wrappedInterface.getMemberType();
			Dalrilia.Remote.PRC.Content.Security.MemberTypes proxyReturn = (Dalrilia.Remote.PRC.Content.Security.MemberTypes)returnObj.getNativeObject();
		
			return proxyReturn;
		}

		public int GetObjectID()
		{
			int result = wrappedInterface.getObjectID();
			return result;
		}

		/// <summary>
		/// Same unboxing rule as GetMemberType, applied to RoleTypes.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Security.RoleTypes GetRoleType()
		{
			com.dalrilia.remote.prc.content.security.XPRoleType returnObj = wrappedInterface.getRoleType();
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

		/// <summary>
		/// The entry must be a FolderACLEntryWrapper or null. Any other IFolderACLEntry throws
		/// InvalidCastException outside the mapped exceptions.
		/// </summary>
		public void AddEntry(Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry entry)
		{
			try{
				com.dalrilia.remote.prc.content.security.IXPFolderACLEntry proxyEntry = entry == null ? null : (com.dalrilia.remote.prc.content.security.IXPFolderACLEntry)((Dalrilia.Remote.PRC.Content.Security.FolderACLEntryWrapper)entry).getUnderlyingObject();

				wrappedInterface.addEntry(proxyEntry);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		/// <summary>
		/// The role is converted by its number. For example, a RoleTypes member with the value 2
		/// goes to XPRoleType.parse(2). An unknown number is left for the native parse to reject,
		/// and an XPIllegalArgumentException from it becomes ArgumentException.
		/// </summary>
		public void AddGroupEntry(int groupID, Dalrilia.Remote.PRC.Content.Security.RoleTypes role)
		{
			try{
				int proxyGroupID = groupID;
				com.dalrilia.remote.prc.content.security.XPRoleType proxyRole = com.dalrilia.remote.prc.content.security.XPRoleType.parse((int)role);

				wrappedInterface.addGroupEntry(proxyGroupID, proxyRole);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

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
			com.dalrilia.remote.prc.content.folder.IXPFolder returnObj = wrappedInterface.getBelongingFolder();
		
			Dalrilia.Remote.PRC.Content.Folder.IFolder proxyReturn = null;
		
			if (returnObj != null)
				proxyReturn = new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper(returnObj);

			return proxyReturn;
		}

		/// <summary>
		/// The result has the same length as the native array. A null slot stays null at the same
		/// index rather than being dropped, so the indexes line up with the native entries.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry[] GetEntries()
		{
			com.dalrilia.remote.prc.content.security.IXPFolderACLEntry[] returnObj = wrappedInterface.getEntries();
			Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry[] proxyReturn = new Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry[returnObj.Length];
			for(int proxyIndex = 0; proxyIndex < returnObj.Length ; proxyIndex++){
			Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry proxyReturnItem = null;
		
				if (returnObj[proxyIndex] != null)
					proxyReturnItem = new Dalrilia.Remote.PRC.Content.Security.FolderACLEntryWrapper(returnObj[proxyIndex]);

				proxyReturn[proxyIndex] = proxyReturnItem;}

			return proxyReturn;
		}

		/// <summary>
		/// The member type goes to XPMemberType.parse by its numeric value, as roles do in
		/// AddGroupEntry. A missing entry comes back as null.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry GetEntry(int objectID, Dalrilia.Remote.PRC.Content.Security.MemberTypes type)
		{
			try{
				int proxyObjectID = objectID;
				com.dalrilia.remote.prc.content.security.XPMemberType proxyType = com.dalrilia.remote.prc.content.security.XPMemberType.parse((int)type);
				com.dalrilia.remote.prc.content.security.IXPFolderACLEntry returnObj = wrappedInterface.getEntry(proxyObjectID, proxyType);
		
				Dalrilia.Remote.PRC.Content.Security.IFolderACLEntry proxyReturn = null;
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

		/// <summary>
		/// Security failures and name clashes are mapped before the general XPContentException
		/// handler, so callers can catch the more specific .NET types.
		/// </summary>
		public void Store()
		{
			try{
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

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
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
}
namespace Dalrilia.Remote.PRC.Content.SelectionList
{
	/// <summary>
	/// This is a wrapper class for IXPSelectionListManager
	/// </summary>
	internal class SelectionListManagerWrapper : ISelectionListManager
	{
		private com.dalrilia.remote.prc.content.selectionlist.IXPSelectionListManager wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public SelectionListManagerWrapper(com.dalrilia.remote.prc.content.selectionlist.IXPSelectionListManager wrappedInterface)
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



 #region ISelectionListManager Members

		/// <summary>
		/// The values array is handed to the native call as it is, with no copy, so changes the
		/// caller makes afterwards are not isolated by this layer.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList CreateSelectionList(Dalrilia.Remote.PRC.Content.Folder.IFolder containingFolder, string name, string[] values)
		{
			try{
				// Any IFolder that is not a FolderWrapper throws InvalidCastException before the
				// native call is made.
				com.dalrilia.remote.prc.content.folder.IXPFolder proxyContainingFolder = containingFolder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper)containingFolder).getUnderlyingObject();
				string proxyName = name;
				string[] proxyValues = values;
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList returnObj = wrappedInterface.createSelectionList(proxyContainingFolder, proxyName, proxyValues);
		
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturn = null;
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
		}

		/// <summary>
		/// Of the methods here, this one maps the most native exception types. A uuid that matches
		/// nothing may come back as null rather than an exception.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList GetSelectionList(string uuid)
		{
			try{
				string proxyUuid = uuid;
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList returnObj = wrappedInterface.getSelectionList(proxyUuid);
		
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturn = null;
                if (returnObj != null)
                    proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
		}

		/// <summary>
		/// A null entry in the native result stays null at the same position, as in
		/// FolderACLWrapper.GetEntries.
		/// </summary>
		public Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList[] GetSelectionLists(Dalrilia.Remote.PRC.Content.Folder.IFolder folder)
		{
			try{
				com.dalrilia.remote.prc.content.folder.IXPFolder proxyFolder = folder == null ? null : (com.dalrilia.remote.prc.content.folder.IXPFolder)((Dalrilia.Remote.PRC.Content.Folder.FolderWrapper)folder).getUnderlyingObject();
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList[] returnObj = wrappedInterface.getSelectionLists(proxyFolder);
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList[] proxyReturn = new Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList[returnObj.Length];
				for(int proxyIndex = 0; proxyIndex < returnObj.Length ; proxyIndex++){
				Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList proxyReturnItem = null;
		
					if (returnObj[proxyIndex] != null)
						proxyReturnItem = new Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper(returnObj[proxyIndex]);

					proxyReturn[proxyIndex] = proxyReturnItem;}

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		public void RemoveSelectionList(Dalrilia.Remote.PRC.Content.SelectionList.ISelectionList selectionList)
		{
			try{
				com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList proxySelectionList = selectionList == null ? null : (com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList)((Dalrilia.Remote.PRC.Content.SelectionList.SelectionListWrapper)selectionList).getUnderlyingObject();

				wrappedInterface.removeSelectionList(proxySelectionList);

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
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
	/// This is a wrapper class for IXPSelectionList
	/// </summary>
	internal class SelectionListWrapper : ISelectionList
	{
		private com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList wrappedInterface;
	
		/// <summary>
		/// Constructor for Native Object Wrapper
		/// </summary>
		public SelectionListWrapper(com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList wrappedInterface)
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



 #region ISelectionList Members

		/// <summary>
		/// Even reading the name can raise InvalidOperationException, which callers must allow for.
		/// </summary>
		public string Name
		{
			get
			{
				try{
					string result = wrappedInterface.getName();
					return result;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

					throw new System.InvalidOperationException(ex.GetMessage());

				}
			}
			set
			{
				try{
					string proxyValue = value;

					wrappedInterface.setName(proxyValue);

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

					throw new System.InvalidOperationException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

					throw new System.ArgumentException(ex.GetMessage());

				}
				catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

					throw new System.NullReferenceException(ex.GetMessage());

				}
			}
		}


		public string UUID
		{
			get
			{
				try{
					string result = wrappedInterface.getUUID();
					return result;
				}
				catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

					throw new System.InvalidOperationException(ex.GetMessage());

				}
			}
		}

		public void AddValues(string[] values)
		{
			try{
				string[] proxyValues = values;

				wrappedInterface.addValues(proxyValues);

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		public Dalrilia.Remote.PRC.Content.Folder.IFolder GetContainingFolder()
		{
			try{
				com.dalrilia.remote.prc.content.folder.IXPFolder returnObj = wrappedInterface.getContainingFolder();
		
				Dalrilia.Remote.PRC.Content.Folder.IFolder proxyReturn = null;
			
				if (returnObj != null)
					proxyReturn = new Dalrilia.Remote.PRC.Content.Folder.FolderWrapper(returnObj);

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentSecurityException ex){

				throw new ContentSecurityException(ex.GetMessage());

			}
			catch(com.dalrilia.remote.prc.content.XPContentException ex){

				throw new ContentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
		}

		/// <summary>
		/// Copies the values into a new array, so a caller changing the result cannot alter the
		/// array the native object returned.
		/// </summary>
		public string[] GetValues()
		{
			try{
				string[] returnObj = wrappedInterface.getValues();
				string[] proxyReturn = new string[returnObj.Length];
				for(int proxyIndex = 0; proxyIndex < returnObj.Length ; proxyIndex++){
				string proxyReturnItem = returnObj[proxyIndex];

					proxyReturn[proxyIndex] = proxyReturnItem;}

				return proxyReturn;
			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
		}

		public void RemoveValues(string[] values)
		{
			try{
				string[] proxyValues = values;

				wrappedInterface.removeValues(proxyValues);

			}
			catch(com.dalrilia.openfoundation.util.XPNullPointerException ex){

				throw new System.NullReferenceException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalStateException ex){

				throw new System.InvalidOperationException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
		}

		/// <summary>
		/// Specific handlers come before XPContentException so that name clashes and security
		/// failures keep their own .NET types.
		/// </summary>
		public void Store()
		{
			try{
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
			catch(com.dalrilia.openfoundation.util.XPIllegalArgumentException ex){

				throw new System.ArgumentException(ex.GetMessage());

			}
			catch(com.dalrilia.openfoundation.extension.XPRemoteException ex){

				throw new System.Web.Services.Protocols.SoapException(ex.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);

			}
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
}
