namespace com.dalrilia.remote.prc.collaboration.discussion
{
	using System;
	using System.Web.Services.Protocols;
	using com.dalrilia.openfoundation.util;
	using com.dalrilia.openfoundation.extension;
	using com.dalrilia.remote.prc.collaboration.security;
	using com.dalrilia.remote.prc.collaboration.project;
	using com.dalrilia.remote.prc.xp;
	using XPAccessLevel = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel;
	
	/// <summary>	
	/// The XPDiscussion class represents a discussion within Collaboration.  The class provides various
	/// functionalities for managing its state such as getting/setting the various attributes of a Discussion.
	/// Persistence is explicitly managed by the user, not automatically as other remote objects.  To save the
	/// system resources, only client side objects will be modified in memory, the explicit store calls will push
	/// the data to the server.  
	/// </summary>
	public class XPDiscussion:XPAbstractPersistent,IXPDiscussion
	{
		private System.String url;
		private int id;
		private System.String name;
		private System.String description;
		private IXPProject containingProject;
		private int ownerUserID;
		private XPDateTime createdDate;
		private XPDateTime lastModifiedDate;
		private int containingProjectID = 0;
		private XPRemoteSession session;
		private XPAccessLevel leaderAccessLevel;
		private XPAccessLevel memberAccessLevel;
		private XPAccessLevel guestAccessLevel;
        private System.String emailAddress;
		private bool defaultSecurity = true;
		private XPArrayList moderators = new XPArrayList();
		
		//Constructor for new XPDiscussion
		/// <summary>
		/// Constructs a new XPDiscussion. 
		/// </summary>
		/// <param name="session">XPRemoteSession.</param>
		/// <param name="project">IXPProject.</param>
		public XPDiscussion(XPRemoteSession session, IXPProject project)
		{
			this.containingProject = project;
			try
			{
				// Reading the ID can throw if the project is in an invalid state, and that is
				// wrapped as an internal error. The ID is kept because the second constructor and
				// the conversions rely on the ID alone.
				this.containingProjectID = project.getID();
			}
			catch (XPIllegalStateException exception)
			{
				throw new XPException("Internal error - " + exception.GetMessage());
			}
			// New discussions start on project-default security, so setAccessLevel throws until
			// setDefaultSecurity(false) is called.
			this.defaultSecurity = true;
			this.session = session;
		}
		
		
		//wse2.0 related methods for checks
		/// <summary>
		/// Method to get IXPObjectReference associated with this discussion.
		/// </summary>
		public virtual IXPObjectReference[] getObjectReferences()
		{
			com.dalrilia.remote.prc.collaboration.document.XPDocumentVerifier.wseCheck();
			XPObjectReference[] result = new XPObjectReference[0];
			com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationDiscussionProcedures stub = session.getCollaborationDiscussionProcedures();
			try
			{
				String loginToken = session.getLoginToken();
				// getID throws while this discussion is new, so references can be listed only once
				// it has been stored.
				com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] procResult = stub.getObjectReferences(loginToken, getID());
				// The result has the same length as the server's array, and each entry is copied
				// field by field into a client-side object.
				result = new XPObjectReference[procResult.Length];
				for (int i = 0; i < procResult.Length; i++)
				{
					XPObjectReference obj = new XPObjectReference();
					obj.setName(procResult[i].getName());
					obj.setMasterObjectID(procResult[i].getMasterObjectID());
					obj.setObjectID(procResult[i].getObjectID());
					obj.setClassID(procResult[i].getClassID());
					obj.setOwnerID(procResult[i].getOwnerID());
					result[i] = obj;
				}
			}
			catch (System.Exception x)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(x);
			}
			return result;
		}
		
		//Constructor for existing XPDiscussion through the data object
		/// <summary>
		/// Constructs an XPDiscussion. 
		/// </summary>
		/// <param name="session">XPRemoteSession.</param>	
		/// <param name="projectID">ID of containing project.</param>	
		public XPDiscussion(XPRemoteSession session, int projectID)
		{
			this.containingProjectID = projectID;
			// Objects rebuilt from server data also start with default security set, until
			// assignFromProcedural copies the flag from the server.
			this.defaultSecurity = true;
			this.session = session;
		}
		
		/// <summary>
		/// Converts an XPDiscussion into a procedural call object.
		/// </summary>
		/// <returns>A reference to a XPDiscussion procedural call object.</returns>
		private com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion toProcedural()
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion temp_XPDiscussion = new com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion();
			temp_XPDiscussion.setId(id);
			temp_XPDiscussion.setName(name);
			temp_XPDiscussion.setDescription(description);
			temp_XPDiscussion.setLastModifiedDate(lastModifiedDate);
			temp_XPDiscussion.setCreatedDate(createdDate);
			temp_XPDiscussion.setOwnerUserId(ownerUserID);
			temp_XPDiscussion.setUrl(url);
			temp_XPDiscussion.setContainingProjectId(containingProjectID);
			temp_XPDiscussion.setDefaultSecurity(defaultSecurity);
			try
			{
				// getModeratorIDs throws when this object is deleted. That case is wrapped as an
				// internal error, but store checks for deletion before it reaches this point.
				temp_XPDiscussion.setModeratorIds(getModeratorIDs());
			}
			catch (XPIllegalStateException exception)
			{
				throw new XPException("Internal error - " + exception.GetMessage());
			}
			// A level that was never set is left off the transport object, which then keeps its
			// own default for that role.
			if (leaderAccessLevel != null)
				temp_XPDiscussion.setLeaderAccessLevel(leaderAccessLevel.intValue());
			if (memberAccessLevel != null)
				temp_XPDiscussion.setMemberAccessLevel(memberAccessLevel.intValue());
			if (guestAccessLevel != null)
				temp_XPDiscussion.setGuestAccessLevel(guestAccessLevel.intValue());
			temp_XPDiscussion.setEmailAddress(emailAddress);
			return temp_XPDiscussion;
		}
		
		/// <summary>
		/// Converts an XPDiscussion procedural call object into a XPDiscussion.
		/// </summary>
		/// <param name="session">XPRemoteSession.</param>
		/// <param name="proceduralDiscussion">procedural call object.</param>
		/// <returns>A reference to a converted XPDiscussion.</returns>
		internal static XPDiscussion fromProcedural(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion)
		{
			if (proceduralDiscussion == null)
				return null;
			else
			{
				XPDiscussion discussionObj = new XPDiscussion(session, proceduralDiscussion.getContainingProjectId());
				assignFromProcedural(discussionObj, proceduralDiscussion);
					return discussionObj;
			}
		}
		
		/// <summary>
		/// Transfers values from a procedural call object into an XPDiscussion.
		/// </summary>
		/// <param name="discussion">Discussion object to transfer values to.</param>
		/// <param name="proceduralDiscussion">Procedural call object to transfer values from.</param>
		private static void  assignFromProcedural(XPDiscussion discussion, com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion)
		{
			discussion.id = proceduralDiscussion.getId();
			discussion.name = proceduralDiscussion.getName();
			discussion.description = proceduralDiscussion.getDescription();
			discussion.lastModifiedDate = (XPDateTime) proceduralDiscussion.getLastModifiedDate();
			discussion.createdDate = (XPDateTime) proceduralDiscussion.getCreatedDate();
			discussion.ownerUserID = proceduralDiscussion.getOwnerUserId();
			discussion.url = proceduralDiscussion.getUrl();
			discussion.defaultSecurity = proceduralDiscussion.isDefaultSecurity();
			
			//Copy the new list into the XPArrayList;
			int[] transportModeratorList = proceduralDiscussion.getModeratorIds();
			// A null or empty array leaves the current list as it is. Entries are only ever added
			// here, never removed, so a moderator dropped on the server stays in this list until
			// removeModerator is called.
			if ((transportModeratorList != null) && (transportModeratorList.Length > 0))
			{
				for (int i = 0; i < transportModeratorList.Length; i++)
				{
					XPInteger moderatorID = new XPInteger(transportModeratorList[i]);
					// XPInteger is compared by value through Contains, so an ID that occurs twice
					// in the array gives a single entry.
					if (!discussion.moderators.Contains(moderatorID))
						discussion.moderators.Add(moderatorID);
				}
			}
			
			// The server sends -1 when a role has no stored level. The object then falls back to
			// ADMIN for leaders, EDIT for members and READ for guests, so getAccessLevel returns
			// null for a role only before the first load or store.
			if (proceduralDiscussion.getLeaderAccessLevel() != -1)
				discussion.leaderAccessLevel = XPAccessLevel.parse(proceduralDiscussion.getLeaderAccessLevel());
			else
				discussion.leaderAccessLevel = XPAccessLevel.ADMIN;
			if (proceduralDiscussion.getMemberAccessLevel() != - 1)
				discussion.memberAccessLevel = XPAccessLevel.parse(proceduralDiscussion.getMemberAccessLevel());
			else
				discussion.memberAccessLevel = XPAccessLevel.EDIT;
			if (proceduralDiscussion.getGuestAccessLevel() != - 1)
				discussion.guestAccessLevel = XPAccessLevel.parse(proceduralDiscussion.getGuestAccessLevel());
			else
				discussion.guestAccessLevel = XPAccessLevel.READ;
			discussion.emailAddress = proceduralDiscussion.getEmailAddress();
		}
		
		/// <summary>
		/// Updates this Discussion object and stores it in the database as a new Discussion or an existing Discussion
		///  with the same ID.  Subsequent calls to update a newly created Discussion, one that was never stored before,
		///  will only update this instance of the Discussion and NOT create a new one.  Must persist a new 
		///  Discussion in order to set it's moderator list.
		/// </summary>
		/// <exception cref="XPIllegalStateException">thrown when attempting to store a deleted Discussion</exception>
		public virtual void  store()
		{
			// A deleted discussion is rejected before any remote call is made.
			checkStateNotDeleted();
			com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion = toProcedural();
			com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationDiscussionProcedures stub = session.getCollaborationDiscussionProcedures();
			String loginToken = session.getLoginToken();
			try
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion result = stub.storeDiscussion(loginToken, proceduralDiscussion);
				// The server's reply overwrites the local fields, which picks up the ID, URL and
				// dates it assigned to a new discussion. It must come before markStateLive,
				// because getID and the date getters refuse to run while the state is still new.
				XPDiscussion.assignFromProcedural(this, result);
				markStateLive();
			}
			catch (XPNullPointerException nullPointerException)
			{
				throw new XPException("Internal error - " + nullPointerException.GetMessage());
			}
			catch (XPIllegalArgumentException illegalArgumentException)
			{
				throw new XPException("Internal error - " + illegalArgumentException.GetMessage());
			}
			catch (System.Exception x)
			{
				XPException newException = XPProceduralExceptionTranslationPolicy.translate(x);
				throw newException;
			}
		}
		
		/// <summary>
		/// Returns a URL pointing to the details page for this Discussion.
		/// </summary>
		public virtual System.String getDetailsURL()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return url;
		}
		
		//Get Set Data Members
		/// <summary>
		/// Returns the flag that tells whether the Discussion is using default security defined at the project level
		/// If the defaultSecurity flag is not set, setAccessLevel will be disallowed.
		/// </summary>
		public virtual bool isDefaultSecurity()
		{
			checkStateNotDeleted();
			return defaultSecurity;
		}
		
		/// <summary>
		/// Sets the flag that tells whether the Discussion is using default security defined at the project level
		/// If the defaultSecurity flag is not set, setAccessLevel will be disallowed.
		/// To use a specific access level for this workspace (such as changing leader/admin into member/read when 
		/// the Discussion level is a child of a Project), this flag must be unset.
		/// </summary>
		public virtual void  setDefaultSecurity(bool isDefaultSecurity)
		{
			checkStateNotDeleted();
			this.defaultSecurity = isDefaultSecurity;
		}
		
		//Permission checking methods
		/// <summary>
		/// Determines whether the acting user has a specified permission for this discussion.  Permissions mask available operations
		///  inside the discussion.  Note that permissions are the union of the underlying ACL of the user and the access level of this discussion.
		/// </summary>
		/// <param name="permission">IXPDiscussionPermission object used in security calls.</param>
		/// <returns>boolean - returns true if the user has permissions for this discussion, false if not.</returns>
		/// <exception cref="XPNullPointerException">XPNullPointerException object.</exception>
		public virtual bool isActionAllowed(XPDiscussionPermission permission)
		{
			checkStateNotDeleted();
			// Unsaved discussions have no ID on the server, so the check is refused for them.
			checkStateNotNew();
			if (permission == null)
				throw new XPNullPointerException("Permission cannot be null.");
			com.dalrilia.remote.prc.collaboration.transport.client.XPDiscussion proceduralDiscussion = toProcedural();
			com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationSecurityProcedures stub = session.getCollaborationSecurityProcedures();
			String loginToken = session.getLoginToken();
			try
			{
				// Only the discussion's ID is used by the remote check; the rest of the converted
				// object is not sent.
				return stub.isDiscussionActionAllowed(loginToken, proceduralDiscussion.getId(), permission.intValue());
			}
			catch (System.Exception x)
			{
				XPException newException = XPProceduralExceptionTranslationPolicy.translate(x);
				throw newException;
			}
		}
		
		/// <summary>
		/// Adds a Moderator to the list of moderators for this Discussion. This will be the user ID of the user
		/// who will be allowed to handle user complaints about overstepping of the usage bounds within
		/// this Discussion.
		/// </summary>
		/// <param name='userID'>ID of the user to be added as a Discussion moderator.</param>
		public virtual void  addModerator(int userID)
		{
			checkStateNotDeleted();
			// Zero and negative values are rejected before the list is searched. An ID that is
			// already present is not added a second time.
			if (userID <= 0)
				throw new XPIllegalArgumentException("User ID must be positive.");
			if (!moderators.Contains(new XPInteger(userID)))
				moderators.Add(new XPInteger(userID));
		}
		
		/// <summary>
		/// Removes the specified Moderator's user ID from the list of current Moderators for this Discussion.
		/// </summary>
		/// <param name='userID'>ID of user to be removed from existing list of Discussion moderators.</param>
		public virtual void  removeModerator(int userID)
		{
			checkStateNotDeleted();
			if (userID <= 0)
				throw new XPIllegalArgumentException("User ID must be positive.");
			XPInteger moderatorID = new XPInteger(userID);
			int index = moderators.IndexOf(moderatorID);
			// Removing an ID that is not in the list does nothing.
			if (index != - 1)
				moderators.RemoveAt(index);
		}
		
		/// <summary>
		/// Retrieves the list of Moderators for this Discussion.
		/// </summary>
		public virtual int[] getModeratorIDs()
		{
			checkStateNotDeleted();
			// The array is sized from the list before the loop, so the list must not change while
			// the IDs are copied out.
			int[] result = new int[moderators.GetSize()];
			IXPEnumerator enumerator = moderators.GetEnumerator();
			for (int i = 0; enumerator.MoveNext(); i++)
			{
				XPInteger moderatorID = (XPInteger) enumerator.GetCurrent();
				result[i] = moderatorID.IntValue();
			}
			return result;
		}
		
		//Factory Methods
		/// <summary>
		/// Creates a new DiscussionMessage belonging to this Discussion.
		/// </summary>
		/// <param name="subject">Subject to be set on the created DiscussionMessage.</param>
		/// <param name="body">Body to be set on the created DiscussionMessage.</param>
		public virtual IXPDiscussionMessage createDiscussionMessage(String subject, String body)
		{
			checkStateNotDeleted();
			// A new discussion has no server ID yet, and the message needs that ID as its parent,
			// so the discussion must be stored first.
			checkStateNotNew();
			if (subject == null)
				throw new XPNullPointerException("Subject cannot be null.");
			if (body == null)
				throw new XPNullPointerException("Body cannot be null.");
			XPDiscussionMessage temp_XPDiscussionMessage;
			temp_XPDiscussionMessage = new XPDiscussionMessage(session, this.containingProjectID, this.id);
			temp_XPDiscussionMessage.setSubject(subject);
			temp_XPDiscussionMessage.setBody(body);
			((IXPPersistent) temp_XPDiscussionMessage).markStateNew();
			return temp_XPDiscussionMessage;
		}
		
		/// <summary>
		/// Removes the specified DiscussionMessage from this Discussion.
		/// </summary>
		/// <param name="discussionMessage">The DiscussionMessage to be removed.</param>
		public virtual void  removeDiscussionMessage(IXPDiscussionMessage discussionMessage)
		{
			checkStateNotDeleted();
			checkStateNotNew();
			if (discussionMessage == null)
				throw new XPNullPointerException("Discussion Message cannot be null.");
			IXPPersistent persistentMessage = (IXPPersistent) discussionMessage;
			// Removing a message that is already deleted does nothing, so calling this twice is
			// harmless.
			if (persistentMessage.isStateDeleted())
				return ;
			// A message that was never stored exists only on the client, so marking it deleted is
			// enough and no remote call is made.
			if (persistentMessage.isStateNew())
				persistentMessage.markStateDeleted();
			else
			{
				//delete in procedural
				com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationDiscussionProcedures stub = session.getCollaborationDiscussionProcedures();
				String loginToken = session.getLoginToken();
				try
				{
					stub.removeDiscussionMessage(loginToken, discussionMessage.getID());
					// The message is marked deleted only after the server call succeeds. When the
					// call fails, the message stays live and the translated exception is thrown.
					persistentMessage.markStateDeleted();
				}
				catch (System.Exception x)
				{
					XPException newException = XPProceduralExceptionTranslationPolicy.translate(x);
					throw newException;
				}
			}
		}
		
		//Data getters
		/// <summary>
		/// Returns the ID of this Discussion.
		/// </summary>
		public virtual int getID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return id;
		}
		
		/// <summary>
		/// Retrieves the name of this Discussion.
		/// </summary>
		public virtual System.String getName()
		{
			checkStateNotDeleted();
			return name;
		}
		
		/// <summary>
		/// Sets the name of this Discussion.
		/// </summary>
		/// <param name="name">String representing the name of this Discussion.</param>
		public virtual void  setName(System.String name)
		{
			checkStateNotDeleted();
			this.name = name;
		}
		
		/// <summary>
		/// Retrieves the description of this Discussion.
		/// </summary>
		public virtual System.String getDescription()
		{
			checkStateNotDeleted();
			return description;
		}
		
		/// <summary>
		/// Sets the description of this Discussion.
		/// </summary>
		/// <param name="description">String representing the description of this Discussion.</param>
		public virtual void  setDescription(System.String description)
		{
			checkStateNotDeleted();
			this.description = description;
		}
		
		/// <summary>
		/// Returns the access level for the Discussion for a given role.  Returns null if the access level hasn't
		/// been set for the given role.
		/// Access is defined by a three level combination of:
		///  * The user's global privileges for Collaboration (user, contributor, publisher, admin).
		///  * The access level of this object (read, edit, publish, admin)
		///  * The access level of the child object inside this object (None)
		/// </summary>
		/// <param name="roleType">The role whose access level is returned.</param>
		/// <returns>
		/// An access level for a Discussion for a given role.  Returns null if the 
		/// access level hasn't been set for the given role.
		/// </returns>
		/// <exception cref="XPNullPointerException">thrown when roleType is null.</exception>
		public virtual XPAccessLevel getAccessLevel(XPRoleType roleType)
		{
			checkStateNotDeleted();
			if (roleType == null)
				throw new XPNullPointerException("Role Type cannot be null.");
			XPAccessLevel result = null;
			if (roleType == XPRoleType.LEADER)
				result = leaderAccessLevel;
			if (roleType == XPRoleType.MEMBER)
				result = memberAccessLevel;
			if (roleType == XPRoleType.GUEST)
				result = guestAccessLevel;
			return result;
		}
		
		/// <summary>
		/// Sets the access level for the Discussion for a given role.  Any previous access level for the role
		/// is overwritten.
		/// Access is defined by a three level combination of:
		///  * The user's global privileges for Collaboration (user, contributor, publisher, admin).
		///  * The access level of this object (read, edit, publish, admin)
		///  * The access level of the child object inside this object (None)
		/// </summary>
		/// <param name="roleType">The role to be added to the Discussion.</param>
		/// <param name="accessLevel">The access level for the given role.</param>
		/// <exception cref="XPNullPointerException">thrown when roleType or accessLevel is null.</exception>
		public virtual void  setAccessLevel(XPRoleType roleType, XPAccessLevel accessLevel)
		{
			checkStateNotDeleted();
			if (roleType == null)
				throw new XPNullPointerException("Role Type cannot be null.");
			if (accessLevel == null)
				throw new XPNullPointerException("Access Level cannot be null.");
			// Per-role levels can be changed only after setDefaultSecurity(false). While the
			// project defaults are in use, any call here throws, even for an unknown role.
			if (defaultSecurity)
				throw new XPIllegalStateException("The discussion is using its project defaults for security.  Call setDefaultSecurity(false) to take this object off the default project security.");
			// A role that is none of LEADER, MEMBER or GUEST is ignored without an error.
			if (roleType == XPRoleType.LEADER)
				leaderAccessLevel = accessLevel;
			else if (roleType == XPRoleType.MEMBER)
				memberAccessLevel = accessLevel;
			else if (roleType == XPRoleType.GUEST)
				guestAccessLevel = accessLevel;
		}
		
		//Data Getter for parent and children
		/// <summary>
		/// Returns the containing project for the discussion.
		/// </summary>
		/// <returns>IXPProject object.</returns>
		public virtual IXPProject getContainingProject()
		{
			checkStateNotDeleted();
			IXPProjectManager tmpManager;
			tmpManager = session.getCollaborationFactory().getProjectManager();
			// The project is fetched again from the server on every call rather than taken from
			// the field. The project passed to the constructor is therefore replaced each time.
			this.containingProject = tmpManager.getProject(containingProjectID);
			((IXPPersistent) this.containingProject).markStateLive();
			return containingProject;
		}
		
		/// <summary>
		/// Retrieves the user ID for the owner of this Discussion.  Throws an XPIllegalStateException if this
		/// discussion is new and has not been saved.
		/// </summary>
		public virtual int getOwnerUserID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return ownerUserID;
		}
		
		/// <summary>
		/// Retrieves the creation date of this Discussion.  Throws an XPIllegalStateException if this
		/// discussion is new and has not been saved.  Use hasCreatedDate() instead to check for this state.
		/// </summary>
		public virtual XPDateTime getCreatedDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return createdDate;
		}
		
		/// <summary>
		/// Retrieves the last modified date of this Discussion.  Throws an XPIllegalStateException if this
		/// discussion is new and has not been saved.  Use hasLastModifiedDate() instead to check for this state.
		/// </summary>
		public virtual XPDateTime getLastModifiedDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return lastModifiedDate;
		}
		
		/// <summary>
		/// Determines whether this discussion has a creation date, which it might not if the discussion is new and
		/// has not been saved.
		/// </summary>
		public virtual bool hasCreatedDate()
		{
			checkStateNotDeleted();
			// Dates are filled in only from server data, so a discussion that was never stored
			// reports false.
			return ! ((System.Object) createdDate == null);
		}
		
		/// <summary>
		/// Determines whether this discussion has a last modified date, which it might not if the discussion is new and
		/// has not been saved.
		/// </summary>
		public virtual bool hasLastModifiedDate()
		{
			checkStateNotDeleted();
			return ! ((System.Object) lastModifiedDate == null);
		}

        /// <summary>
        /// Retrieve the email address for subscribing to the discussion.
        /// </summary>
        public virtual String getEmailAddress()
        {
            // This getter does not check for the deleted state, unlike the other getters, and has
            // no matching setter.
            return emailAddress;
        }
    }
}
