using System;
using System.Web.Services.Protocols;
using com.dalrilia.remote.prc;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.extension;
namespace Dalrilia.Remote.PRC
{
	/// <summary>
	/// User Group Manager Wrapper
	/// </summary>
	internal class UserGroupManagerWrapper : ObjectManagerWrapper, IUserGroupManager
	{
		/// <summary>
		/// Kept as the typed interface because the base class only holds it as an object manager,
		/// and every call here needs the group-specific methods.
		/// </summary>
		private IXPUserGroupManager wrappedInterface;

		/// <summary>
		/// The base constructor receives the same reference, so the base and this class always wrap
		/// one object.
		/// </summary>
		internal UserGroupManagerWrapper(IXPUserGroupManager wrappedInterface) : base(wrappedInterface) 
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		/// <summary>
		/// Get the java object
		/// </summary>
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// <summary>
		/// Creates a User Group with the given name, description, group administration folder, 
		/// and initial members. which are specified by user ID and group ID arrays.
		/// Wraps com.dalrilia.remote.prc.IUserGroupManager.createGroup
		/// </summary>			
		/// <param name="name">The name of the new group	</param>	
		/// <param name="description">The description of the new group	</param>	
		/// <param name="adminFolderID">The ID of the new group's administration folder	</param>	
		/// <param name="memberUserIDs">The initial ID members of the new group	</param>
		/// <param name="memberGroupIDs">The initial ID of the group-legal members of the new group	</param>
		/// <returns>returns the ID of the newly-created group</returns>		
		public int CreateGroup( string name, string description, int adminFolderID, int[] memberUserIDs, int[] memberGroupIDs )
		{
			try
			{
				System.String nameTemp = name;
				System.String descriptionTemp = description;
				int adminFolderIDTemp = adminFolderID;
				int[] memberUserIDsTemp = memberUserIDs;
				int[] memberGroupIDsTemp = memberGroupIDs;
				// The arrays are handed on as they are, not copied, so changes the caller makes to
				// them later are not isolated from the call.
				System.Int32 tempVal = wrappedInterface.createGroup( nameTemp, descriptionTemp, adminFolderIDTemp, memberUserIDsTemp, memberGroupIDsTemp );
				return tempVal;
			}
			catch (XPIllegalArgumentException ex) 
			{
				// Only the message is kept, so the wrapper exposes a plain ArgumentException
				// instead of the internal exception type.
				throw new ArgumentException(ex.GetMessage());
			}
			catch( XPRemoteException re ) 
			{
				// Portal errors come back as PortalException; anything else is rethrown as the
				// SOAP fault it wraps, so callers only ever see these two types from a remote
				// failure.
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			} 
			
		}
		
		/// <summary>
		/// Deletes all of the groups which are specifed by ID in the given integer array	
		/// Wraps com.dalrilia.remote.prc.IUserGroupManager.deleteGroups
		/// </summary>
		/// <param name="groupIDs">An integer array containing the IDs of the groups to delete	</param>		
		public void DeleteGroups( int[] groupIDs )
		{
			try
			{
				int[] groupIDsTemp = groupIDs;
				// Any exception other than a remote one passes through unchanged, because this
				// method has no argument-exception handler.
				wrappedInterface.deleteGroups( groupIDsTemp );
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			} 
		}
		
		/// <summary>
		/// Adds the given users to the given group as members. 	
		/// Wraps com.dalrilia.remote.prc.IUserGroupManager.addMemberUsers
		/// </summary>	
		/// <param name="groupID">The group to add the users to	</param>	
		/// <param name="memberUserIDs">An array of IDs of users to add as members of the group"	</param>		
		public void AddMemberUsers( int groupID, int[] memberUserIDs )
		{
			try
			{
				System.Int32 groupIDTemp = groupID;
				int[] memberUserIDsTemp = memberUserIDs;
				// Remote failures are checked first here, which is the opposite order from
				// CreateGroup; the order matters only if one exception type derives from the
				// other.
				wrappedInterface.addMemberUsers( groupIDTemp, memberUserIDsTemp );
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			}
			catch (XPIllegalArgumentException ex)
			{
				throw new ArgumentException(ex.GetMessage());
			} 
			
		}
		
		/// <summary>
		/// Removes the given users from the given group.  Deletes corresponding Members and MemberOfs.
		/// Wraps com.dalrilia.remote.prc.IUserGroupManager.removeMemberUsers
		/// </summary>	
		/// <param name="groupID">The group to remove the users from										</param>	
		/// <param name="memeberUserIDs">An array of IDs of users to remove as members of the group		</param>		
		public void RemoveMemberUsers( int groupID, int[] memeberUserIDs )
		{
			try
			{
				System.Int32 groupIDTemp = groupID;
				int[] memeberUserIDsTemp = memeberUserIDs;
				// The member array is passed through unchecked, so a null or empty array is judged
				// by the remote side, not here.
				wrappedInterface.removeMemberUsers( groupIDTemp, memeberUserIDsTemp );
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			}
			catch (XPIllegalArgumentException ex)
			{
				throw new ArgumentException(ex.GetMessage());
			}
		}
		
		/// <summary>
		/// Adds the given groups to the given group as nested members. 		
		/// Wraps com.dalrilia.remote.prc.IUserGroupManager.addMemberGroups
		/// </summary>			
		/// <param name="parentGroupID">The group to add the groups to	</param>	
		/// <param name="memberGroupIDs">An array of ids of groups to add as nested members		</param>
		
		public void AddMemberGroups( int parentGroupID, int[] memberGroupIDs )
		{
			try
			{
				System.Int32 parentGroupIDTemp = parentGroupID;
				int[] memberGroupIDsTemp = memberGroupIDs;
				// Nested group membership is set on the remote side, and any rule against cycles
				// or self-membership is enforced there.
				wrappedInterface.addMemberGroups( parentGroupIDTemp, memberGroupIDsTemp );
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			}
			catch (XPIllegalArgumentException ex)
			{
				throw new ArgumentException(ex.GetMessage());
			} 
			
		}
		
		/// <summary>
		/// Removes the given groups from the given group.  Deletes corresponding Members and MemberOfs.
		/// Wraps com.dalrilia.remote.prc.IUserGroupManager.removeMemberGroups
		/// </summary>	
		/// <param name="parentGroupID">The group to remove the groups from											</param>	
		/// <param name="memberGroupIDs">An array of ids of nested member groups to remove as members of the group		</param>		
		public void RemoveMemberGroups( int parentGroupID, int[] memberGroupIDs )
		{
			try
			{
				System.Int32 parentGroupIDTemp = parentGroupID;
				int[] memberGroupIDsTemp = memberGroupIDs;
				// Errors are translated exactly as in RemoveMemberUsers, so both removal calls
				// report failures the same way to callers.
				wrappedInterface.removeMemberGroups( parentGroupIDTemp, memberGroupIDsTemp );
			}
			catch( XPRemoteException re ) 
			{
				if(re.isPortalException())
					throw new PortalException((System.Exception)re.GetInnerException());
				else
					throw (SoapException)re.GetInnerException();
			}
			catch (XPIllegalArgumentException ex)
			{
				throw new ArgumentException(ex.GetMessage());
			} 
		}
		
		/// <summary>
		/// ToString Wrapper
		/// </summary>
		public override string ToString()
		{
			// Delegates to the wrapped object so log output and diagnostics show its text rather
			// than this wrapper's type name.
			return wrappedInterface.ToString(); 
		}
	}
}
