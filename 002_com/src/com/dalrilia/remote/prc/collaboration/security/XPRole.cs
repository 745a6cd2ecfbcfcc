/*
 * Keeps a client-side copy of a project role and exchanges it with a remote security service,
 * using the session's procedures and login token. Changes to name, description, access levels and
 * membership alter only this object. Membership changes are queued in paired add and remove id
 * lists for each kind of member, and nothing reaches the server until store is called. store
 * converts the object to the transport form, reloads its fields from the server's reply, and turns
 * a reported add-member failure into an exception. getMemberIDs and getBelongingProject also call
 * the server, and failures inside those calls pass through the procedural exception translation
 * policy before being rethrown.
 */
using System;
using com.dalrilia.openfoundation.extension;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.xp;
using IXPCollaborationSecurityProcedures = com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationSecurityProcedures;
using IXPCollaborationProjectProcedures = com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationProjectProcedures;
using XPProjectProcedural = com.dalrilia.remote.prc.collaboration.transport.client.XPProject;
using XPRoleProcedural = com.dalrilia.remote.prc.collaboration.transport.client.XPRole;
using IXPProject = com.dalrilia.remote.prc.collaboration.project.IXPProject;
using XPProject = com.dalrilia.remote.prc.collaboration.project.XPProject;

namespace com.dalrilia.remote.prc.collaboration.security
{
	public class XPRole : IXPRole
	{
		/// <summary>
		/// Set only from a server reply in assignFromProcedural, so a role built by the constructor
		/// keeps zero until its first store.
		/// </summary>
		private int id;
		private string name;
		private string description;
		private int belongingProjectID;
		private XPRoleType roleType;
		/// <summary>
		/// Pending additions, one list per member kind. Each list is sent in full on every store
		/// and is then rebuilt from the array the server returns. addMember and addCommunityMember
		/// move the id to the end of the list and clear it from the matching remove list.
		/// </summary>
		private XPIntArrayList addUserMemberIdsList;
		private XPIntArrayList addGroupMemberIdsList;
		private XPIntArrayList addCommunityMemberIdsList;
		private XPIntArrayList addCommunityManagerIdsList;
		private XPIntArrayList addCommunityGuestIdsList;
		/// <summary>
		/// Pending removals. removeMember and removeCommunityMember append without checking for
		/// duplicates, so an id can appear here more than once. That is why removeAll keeps
		/// looping.
		/// </summary>
		private XPIntArrayList removeUserMemberIdsList;
		private XPIntArrayList removeGroupMemberIdsList;
		private XPIntArrayList removeCommunityMemberIdsList;
		private XPIntArrayList removeCommunityManagerIdsList;
		private XPIntArrayList removeCommunityGuestIdsList;
		/// <summary>
		/// One level per functional area, read and written through getAccessLevel and
		/// setAccessLevel. They stay null on a newly constructed role until fromProcedural or
		/// setAccessLevel fills them.
		/// </summary>
		private XPAccessLevel discussionAccessLevel;
		private XPAccessLevel documentAccessLevel;
		private XPAccessLevel documentFolderAccessLevel;
		private XPAccessLevel projectAccessLevel;
		private XPAccessLevel tasklistAccessLevel;
		/// <summary>
		/// Sent with each store but never read back by assignFromProcedural. store checks the flag
		/// and the messages on the server's reply instead.
		/// </summary>
		private bool exceptionInAddMember;
		private string bulkOperationMessages;

		/// <summary>
		/// Supplies the service procedures and login token for every remote call, and is passed on
		/// to the project built by getBelongingProject.
		/// </summary>
		private XPRemoteSession session;

		/// <summary>
		/// All ten id lists start empty so toProcedural can turn them into arrays. Role type and
		/// access levels stay null here.
		/// </summary>
		public XPRole(XPRemoteSession session)
		{
			this.session = session;
			this.addUserMemberIdsList = new XPIntArrayList();
			this.addGroupMemberIdsList = new XPIntArrayList();
			this.addCommunityMemberIdsList = new XPIntArrayList();
			this.addCommunityManagerIdsList = new XPIntArrayList();
			this.addCommunityGuestIdsList = new XPIntArrayList();
			this.removeUserMemberIdsList = new XPIntArrayList();
			this.removeGroupMemberIdsList = new XPIntArrayList();
			this.removeCommunityMemberIdsList = new XPIntArrayList();
			this.removeCommunityManagerIdsList = new XPIntArrayList();
			this.removeCommunityGuestIdsList = new XPIntArrayList();
		}

		/// <summary>
		/// Copies every field into a transport object, sending the role type and access levels as
		/// their integer values and each id list as an array. It calls intValue on the role type
		/// and on all five access levels, so each must be set before this runs.
		/// </summary>
		private XPRoleProcedural toProcedural()
		{
			XPRoleProcedural proceduralRole = new XPRoleProcedural();
			proceduralRole.setId(id);
			proceduralRole.setName(name);
			proceduralRole.setDescription(description);
			proceduralRole.setRoleTypeId(roleType.intValue());
			proceduralRole.setBelongingProjectId(belongingProjectID);
			proceduralRole.setAddUserMemberIds(addUserMemberIdsList.ToArray());
			proceduralRole.setAddGroupMemberIds(addGroupMemberIdsList.ToArray());
			proceduralRole.setAddCommunityMemberIds(addCommunityMemberIdsList.ToArray());
			proceduralRole.setAddCommunityManagerIds(addCommunityManagerIdsList.ToArray());
			proceduralRole.setAddCommunityGuestIds(addCommunityGuestIdsList.ToArray());
			proceduralRole.setRemoveUserMemberIds(removeUserMemberIdsList.ToArray());
			proceduralRole.setRemoveGroupMemberIds(removeGroupMemberIdsList.ToArray());
			proceduralRole.setRemoveCommunityMemberIds(removeCommunityMemberIdsList.ToArray());
			proceduralRole.setRemoveCommunityManagerIds(removeCommunityManagerIdsList.ToArray());
			proceduralRole.setRemoveCommunityGuestIds(removeCommunityGuestIdsList.ToArray());
			proceduralRole.setDiscussionAccessLevelId(discussionAccessLevel.intValue());
			proceduralRole.setDocumentAccessLevelId(documentAccessLevel.intValue());
			proceduralRole.setDocumentFolderAccessLevelId(documentFolderAccessLevel.intValue());
			proceduralRole.setProjectAccessLevelId(projectAccessLevel.intValue());
			proceduralRole.setTaskListAccessLevelId(tasklistAccessLevel.intValue());
			proceduralRole.setExceptionInAddMember(exceptionInAddMember);
			proceduralRole.setBulkOperationMessages(bulkOperationMessages);
			return proceduralRole;
		}

		/// <summary>
		/// A null reply yields null rather than an empty role. Otherwise the new role is bound to
		/// the given session.
		/// </summary>
		public static XPRole fromProcedural(XPRemoteSession session, XPRoleProcedural proceduralRole)
		{
			if(proceduralRole == null)
				return null;
			XPRole role = new XPRole(session);
			assignFromProcedural(role, proceduralRole);
			return role;
		}

		/// <summary>
		/// Parses the integer ids back into role type and access levels, and builds fresh lists
		/// from the returned arrays. Any local edits made before the call are therefore replaced by
		/// whatever the server sent.
		/// </summary>
		private static void assignFromProcedural(XPRole role, XPRoleProcedural proceduralRole)
		{
			role.id = proceduralRole.getId();
			role.name = proceduralRole.getName();
			role.description = proceduralRole.getDescription();
			role.roleType = XPRoleType.parse(proceduralRole.getRoleTypeId());
			role.belongingProjectID = proceduralRole.getBelongingProjectId();
			role.addUserMemberIdsList = new XPIntArrayList(proceduralRole.getAddUserMemberIds());
			role.addGroupMemberIdsList = new XPIntArrayList(proceduralRole.getAddGroupMemberIds());
			role.addCommunityMemberIdsList = new XPIntArrayList(proceduralRole.getAddCommunityMemberIds());
			role.addCommunityManagerIdsList = new XPIntArrayList(proceduralRole.getAddCommunityManagerIds());
			role.addCommunityGuestIdsList = new XPIntArrayList(proceduralRole.getAddCommunityGuestIds());
			role.removeUserMemberIdsList = new XPIntArrayList(proceduralRole.getRemoveUserMemberIds());
			role.removeGroupMemberIdsList = new XPIntArrayList(proceduralRole.getRemoveGroupMemberIds());
			role.removeCommunityMemberIdsList = new XPIntArrayList(proceduralRole.getRemoveCommunityMemberIds());
			role.removeCommunityManagerIdsList = new XPIntArrayList(proceduralRole.getRemoveCommunityManagerIds());
			role.removeCommunityGuestIdsList = new XPIntArrayList(proceduralRole.getRemoveCommunityGuestIds());
			role.discussionAccessLevel = XPAccessLevel.parse(proceduralRole.getDiscussionAccessLevelId());
			role.documentAccessLevel = XPAccessLevel.parse(proceduralRole.getDocumentAccessLevelId());
			role.documentFolderAccessLevel = XPAccessLevel.parse(proceduralRole.getDocumentFolderAccessLevelId());
			role.projectAccessLevel = XPAccessLevel.parse(proceduralRole.getProjectAccessLevelId());
			role.tasklistAccessLevel = XPAccessLevel.parse(proceduralRole.getTaskListAccessLevelId());
		}

		/// <summary>
		/// Sends the whole role, including pending membership lists and access levels, and adopts
		/// the server's reply as the new state.
		/// </summary>
		public virtual void store()
		{
			XPRoleProcedural proceduralRole = toProcedural();
			IXPCollaborationSecurityProcedures proceduralSecurityService = session.getCollaborationSecurityProcedures();
			string loginToken = session.getLoginToken();
			try
			{
				XPRoleProcedural resultRole = proceduralSecurityService.storeRole(loginToken, proceduralRole);
				// The reply is applied before the add-member flag is checked. Even when the
				// exception below is thrown, the object already holds the server's version.
				assignFromProcedural(this, resultRole);
				if(resultRole.isExceptionInAddMember())
				{
					// Thrown inside the try, so it is caught below and passed through the
					// translation policy like any service error.
					throw new XPCollaborationException(resultRole.getBulkOperationMessages());
				}
			}
			catch(Exception procedurallException)
			{
				XPException exception = XPProceduralExceptionTranslationPolicy.translate(procedurallException);
				throw exception;
			}
		}

		public virtual XPRoleType getRoleType()
		{
			return roleType;
		}

		/// <summary>
		/// Compares the area against each of the five known areas. An area outside those five
		/// returns null, as does an area whose level was never set.
		/// </summary>
		public virtual XPAccessLevel getAccessLevel(XPFunctionalArea objectType)
		{
			if(objectType == null)
				throw new XPNullPointerException("Functional Area cannot be null.");
			XPAccessLevel accessLevel = null;
			if(objectType.Equals(XPFunctionalArea.PROJECT))
				accessLevel = projectAccessLevel;
			if(objectType.Equals(XPFunctionalArea.DOCUMENT))
				accessLevel = documentAccessLevel;
			if(objectType.Equals(XPFunctionalArea.DOCUMENT_FOLDER))
				accessLevel = documentFolderAccessLevel;
			if(objectType.Equals(XPFunctionalArea.DISCUSSION))
				accessLevel = discussionAccessLevel;
			if(objectType.Equals(XPFunctionalArea.TASK_LIST))
				accessLevel = tasklistAccessLevel;
			return accessLevel;
		}

		public virtual void setAccessLevel(XPFunctionalArea objectType, XPAccessLevel accessLevel)
		{
			if(objectType == null)
				throw new XPNullPointerException("Object Type cannot be null.");
			if(accessLevel == null)
				throw new XPNullPointerException("Access Level cannot be null.");
			// The leader check comes before any area is matched, so a leader role rejects every
			// change. An area outside the five is silently ignored, and every change stays local
			// until store.
			if(roleType == XPRoleType.LEADER)
				throw new XPCollaborationException("Access Level of leader role cannot be modified.");

			if(objectType.Equals(XPFunctionalArea.PROJECT))
				projectAccessLevel = accessLevel;
			else if(objectType.Equals(XPFunctionalArea.DOCUMENT))
				documentAccessLevel = accessLevel;
			else if(objectType.Equals(XPFunctionalArea.DOCUMENT_FOLDER))
				documentFolderAccessLevel = accessLevel;
			else if(objectType.Equals(XPFunctionalArea.DISCUSSION))
				discussionAccessLevel = accessLevel;
			else if(objectType.Equals(XPFunctionalArea.TASK_LIST))
				tasklistAccessLevel = accessLevel;
		}

		/// <summary>
		/// Takes every entry of the id out of a pending add or remove list, so that one save
		/// never both adds and removes it.
		/// </summary>
		private static void removeAll(XPIntArrayList list, int id)
		{
			int index;
			// Searches again after each removal, so every copy goes. For example, [4, 7, 7] with
			// id 7 becomes [4, 7] and then [4].
			while((index = list.IndexOf(id)) >= 0)
				list.Remove(index);
		}

		/// <summary>
		/// A null type, or an id of zero or below, throws before any list is touched. Only USER and
		/// GROUP change anything. For example, adding user 7 when the add list is [7, 3] and the
		/// remove list is [7, 7] leaves [3, 7] and an empty remove list.
		/// </summary>
		public virtual void addMember(int memberID, XPMemberType memberType)
		{
			if(memberType == null)
				throw new XPNullPointerException("Member Type cannot be null.");
			if(memberID <= 0)
				throw new XPIllegalArgumentException("ID must be positive.");

			if(memberType == XPMemberType.USER)
			{
				int indexUser = addUserMemberIdsList.IndexOf(memberID);
				if(indexUser >= 0)
					addUserMemberIdsList.Remove(indexUser);
				addUserMemberIdsList.Add(memberID);
				removeAll(removeUserMemberIdsList, memberID);
			}
			else if(memberType == XPMemberType.GROUP)
			{
				int indexGroup = addGroupMemberIdsList.IndexOf(memberID);
				if(indexGroup >= 0)
					addGroupMemberIdsList.Remove(indexGroup);
				addGroupMemberIdsList.Add(memberID);
				removeAll(removeGroupMemberIdsList, memberID);
			}
		}

		/// <summary>
		/// Follows the addMember pattern, using the id as a community id and keying on the three
		/// community member types. Any other type passes validation but changes nothing.
		/// </summary>
		public virtual void addCommunityMember(int communityID, XPCommunityMemberType memberType)
		{
			if(memberType == null)
				throw new XPNullPointerException("Member Type cannot be null.");
			if(communityID <= 0)
				throw new XPIllegalArgumentException("ID must be positive.");

			if(memberType.Equals(XPCommunityMemberType.COMMUNITY_MEMBER))
			{
				int indexAdd = addCommunityMemberIdsList.IndexOf(communityID);
				if(indexAdd >= 0)
					addCommunityMemberIdsList.Remove(indexAdd);
				addCommunityMemberIdsList.Add(communityID);
				removeAll(removeCommunityMemberIdsList, communityID);
			}
			else if(memberType.Equals(XPCommunityMemberType.COMMUNITY_MANAGER))
			{
				int indexAdd = addCommunityManagerIdsList.IndexOf(communityID);
				if(indexAdd >= 0)
					addCommunityManagerIdsList.Remove(indexAdd);
				addCommunityManagerIdsList.Add(communityID);
				removeAll(removeCommunityManagerIdsList, communityID);
			}
			else if(memberType.Equals(XPCommunityMemberType.COMMUNITY_GUEST))
			{
				int indexAdd = addCommunityGuestIdsList.IndexOf(communityID);
				if(indexAdd >= 0)
					addCommunityGuestIdsList.Remove(indexAdd);
				addCommunityGuestIdsList.Add(communityID);
				removeAll(removeCommunityGuestIdsList, communityID);
			}
		}

		/// <summary>
		/// Appends the id to the remove list even if it is already there, then drops only the first
		/// matching entry from the add list. addMember never creates a second copy of an id, so
		/// that single removal covers ids added through it. Types other than USER and GROUP are
		/// ignored.
		/// </summary>
		public virtual void removeMember(int memberID, XPMemberType memberType)
		{
			if(memberType == null)
				throw new XPNullPointerException("Member Type cannot be null.");
			if(memberID <= 0)
				throw new XPIllegalArgumentException("ID must be positive.");

			if(memberType == XPMemberType.USER)
			{
				removeUserMemberIdsList.Add(memberID);
				int indexUser = addUserMemberIdsList.IndexOf(memberID);
				if(indexUser >= 0)
					addUserMemberIdsList.Remove(indexUser);
			}
			else if(memberType == XPMemberType.GROUP)
			{
				removeGroupMemberIdsList.Add(memberID);
				int indexGroup = addGroupMemberIdsList.IndexOf(memberID);
				if(indexGroup >= 0)
					addGroupMemberIdsList.Remove(indexGroup);
			}
		}

		/// <summary>
		/// Mirrors removeMember for the three community member types. Any other type changes
		/// nothing.
		/// </summary>
		public virtual void removeCommunityMember(int communityID, XPCommunityMemberType memberType)
		{
			if(memberType == null)
				throw new XPNullPointerException("Member Type cannot be null.");
			if(communityID <= 0)
				throw new XPIllegalArgumentException("ID must be positive.");

			if(memberType.Equals(XPCommunityMemberType.COMMUNITY_MEMBER))
			{
				removeCommunityMemberIdsList.Add(communityID);
				int indexAdd = addCommunityMemberIdsList.IndexOf(communityID);
				if(indexAdd >= 0)
					addCommunityMemberIdsList.Remove(indexAdd);
			}
			else if(memberType.Equals(XPCommunityMemberType.COMMUNITY_MANAGER))
			{
				removeCommunityManagerIdsList.Add(communityID);
				int indexAdd = addCommunityManagerIdsList.IndexOf(communityID);
				if(indexAdd >= 0)
					addCommunityManagerIdsList.Remove(indexAdd);
			}
			else if(memberType.Equals(XPCommunityMemberType.COMMUNITY_GUEST))
			{
				removeCommunityGuestIdsList.Add(communityID);
				int indexAdd = addCommunityGuestIdsList.IndexOf(communityID);
				if(indexAdd >= 0)
					addCommunityGuestIdsList.Remove(indexAdd);
			}
		}

		/// <summary>
		/// Sends the current local role, with its pending add and remove lists, together with the
		/// query type's integer value. It returns the server's array as is and leaves this role
		/// unchanged.
		/// </summary>
		public virtual int[] getMemberIDs(XPMemberQueryType memberType)
		{
			if(memberType == null)
				throw new XPNullPointerException("Member Type cannot be null.");
			XPRoleProcedural proceduralRole = toProcedural();

			IXPCollaborationSecurityProcedures proceduralSecurityService = session.getCollaborationSecurityProcedures();
			string loginToken = session.getLoginToken();
		    try
		    {
		        return proceduralSecurityService.getMembers(loginToken, proceduralRole, memberType.intValue());
		    }
		    catch(Exception procedurallException)
		    {
		        XPException exception = XPProceduralExceptionTranslationPolicy.translate(procedurallException);
		        throw exception;
		    }
		}
		
		/// <summary>
		/// Fetches the project by the stored belonging-project id, which is only filled from a
		/// server reply. markStateLive runs after the try, so a failure there reaches the caller
		/// untranslated.
		/// </summary>
		public virtual IXPProject getBelongingProject()
		{
		    IXPProject project = null;
			
		    IXPCollaborationProjectProcedures proceduralProjectService = session.getCollaborationProjectProcedures();
		    string loginToken = session.getLoginToken();
            
		    try
            {
		        XPProjectProcedural proceduralProject = proceduralProjectService.getProject(loginToken, belongingProjectID);
		        project = XPProject.fromProcedural(session, proceduralProject);
		    }
		    catch(Exception procedurallException)
            {
		        XPException exception = XPProceduralExceptionTranslationPolicy.translate(procedurallException);
		        throw exception;
		    }
		    ((IXPPersistent) project).markStateLive();
		    return project;
		}

		public virtual int getID()
		{
			return id;
		}

		public virtual string getName()
		{
			return name;
		}

		/// <summary>
		/// Changes only the local copy. The new name reaches the server on the next store.
		/// </summary>
		public virtual void setName(string name)
		{
			this.name = name;
		}

		public virtual string getDescription()
		{
			return description;
		}

		/// <summary>
		/// Like setName, local until store.
		/// </summary>
		public virtual void setDescription(string description)
		{
			this.description = description;
		}

		/// <summary>
		/// Lists only the pending add lists, under labels without the add prefix. The remove lists
		/// and the bulk-operation fields are left out. ToString is called on the role type and on
		/// every access level.
		/// </summary>
		public override string ToString()
		{
			string result = "XPRole[id:" + id + ", name:" + name + ", description:" + description + ", roleType:" + roleType.ToString() + ", userMemberIds:" + addUserMemberIdsList.ToString() + ", groupMemberIds:" + addGroupMemberIdsList.ToString() + ", communityMemberIds:" + addCommunityMemberIdsList.ToString() + ", communityManagerIds:" + addCommunityManagerIdsList.ToString() + ", communityGuestIds:" + addCommunityGuestIdsList.ToString() + ", discussionAccessLevel:" + discussionAccessLevel.ToString() + ", documentAccessLevel:" + documentAccessLevel.ToString() + ", documentFolderAccessLevel:" + documentFolderAccessLevel.ToString() + ", projectAccessLevel:" + projectAccessLevel.ToString() + ", tasklistAccessLevel:" + tasklistAccessLevel.ToString() + "]";
			return result;
		}
	}
}
