/*
 * Client-side task list that keeps its fields locally and syncs them with a remote task-list
 * service through the session. To save, toProcedural copies the fields into a transport object and
 * store sends it; the server's reply is copied back by assignFromProcedural. fromProcedural builds
 * an instance from a transport object received elsewhere. Most members first check the persistence
 * state inherited from XPAbstractPersistent, and the ID, URL, owner and date getters also fail
 * while the object is new. Remote failures are rethrown as XPException through
 * XPProceduralExceptionTranslationPolicy, and the containing project is fetched by ID on first
 * request when only the ID is known.
 */
using System;
using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPIllegalStateException = com.dalrilia.openfoundation.util.XPIllegalStateException;
using XPNullPointerException = com.dalrilia.openfoundation.util.XPNullPointerException;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.xp;
using XPAccessLevel = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel;
using com.dalrilia.remote.prc.collaboration.transport.client;

namespace com.dalrilia.remote.prc.collaboration.tasklist
{
	public class XPTaskList : XPAbstractPersistent, IXPTaskList
	{
		/// <summary>
		/// When true, setAccessLevel refuses changes; both constructors start it at true, and
		/// assignFromProcedural replaces it with the server's value.
		/// </summary>
		private bool defaultSecurity;
		private String url;
		private int id;
		private String name;
		private String description;
		private IXPProject containingProject;
		private int containingProjectID;
		private int ownerUserID;
		private XPDateTime createdDate;
		private XPDateTime lastModifiedDate;
		/// <summary>
		/// Per-role levels stay null until setAccessLevel or assignFromProcedural assigns them, and
		/// toProcedural leaves the transport field unset while a level is null.
		/// </summary>
		private XPAccessLevel leaderAccessLevel;
		private XPAccessLevel memberAccessLevel;
		private XPAccessLevel guestAccessLevel;
		/// <summary>
		/// Supplies the procedure objects and the login token for every remote call this class
		/// makes.
		/// </summary>
		private XPRemoteSession session;

		/// <summary>
		/// Because the project object is passed in, getContainingProject never has to fetch it; an
		/// XPIllegalStateException from the project's getID is rewrapped as XPException.
		/// </summary>
		public XPTaskList(XPRemoteSession session, IXPProject containingProject)
		{
			this.session = session;
			this.containingProject = containingProject;
			try
			{
				containingProjectID = containingProject.getID();
			}
			catch (XPIllegalStateException e)
			{
				throw new XPException("Internal error - " + e.GetMessage());
			}
			defaultSecurity = true;
		}

		/// <summary>
		/// Used by fromProcedural, where only the project ID is known; containingProject stays null
		/// until getContainingProject loads it.
		/// </summary>
		internal XPTaskList(XPRemoteSession session, int containingProjectID)
		{
			this.session = session;
			this.containingProjectID = containingProjectID;
			defaultSecurity = true;
		}

		public virtual IXPObjectReference[] getObjectReferences()
		{
			XPDocumentVerifier.wseCheck();
			XPObjectReference[] objRefs = new XPObjectReference[0];
			IXPCollaborationTaskListProcedures proceduralObject = session.getCollaborationTaskListProcedures();
			try
			{
				// getID requires a stored list, so this fails on a new or deleted one. Each
				// transport reference is copied field by field into the local XPObjectReference at
				// the same index.
				com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] procObjRefs = proceduralObject.getObjectReferences(session.getLoginToken(), getID());
				objRefs = new XPObjectReference[procObjRefs.Length];
				for (int i = 0; i < procObjRefs.Length; i++)
				{
					XPObjectReference obj = new XPObjectReference();
					com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference procObjRef = procObjRefs[i];
					obj.setName(procObjRef.getName());
					obj.setMasterObjectID(procObjRef.getMasterObjectID());
					obj.setObjectID(procObjRef.getObjectID());
					obj.setClassID(procObjRef.getClassID());
					obj.setOwnerID(procObjRef.getOwnerID());
					objRefs[i] = obj;
				}
			}
			catch (Exception t)
			{
				// Any failure, including one inside the copy loop, is converted by the translation
				// policy and rethrown, so the empty array above is never returned after an error.
				throw XPProceduralExceptionTranslationPolicy.translate(t);
			}
			return objRefs;
		}

		/// <summary>
		/// Copies every local field into a fresh transport object for store; access levels still
		/// null, as on a list that was never stored or assigned, are left unset.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList toProcedural()
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList = new com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList();
			proceduralTaskList.setContainingProjectId(containingProjectID);
			proceduralTaskList.setCreatedDate(createdDate);
			proceduralTaskList.setDescription(description);
			proceduralTaskList.setDefaultSecurity(defaultSecurity);
			proceduralTaskList.setId(id);
			proceduralTaskList.setLastModifiedDate(lastModifiedDate);
			proceduralTaskList.setName(name);
			proceduralTaskList.setOwnerUserId(ownerUserID);
			proceduralTaskList.setUrl(url);
			if (leaderAccessLevel != null)
				proceduralTaskList.setLeaderAccessLevel(leaderAccessLevel.intValue());
			if (memberAccessLevel != null)
				proceduralTaskList.setMemberAccessLevel(memberAccessLevel.intValue());
			if (guestAccessLevel != null)
				proceduralTaskList.setGuestAccessLevel(guestAccessLevel.intValue());
			return proceduralTaskList;
		}

		/// <summary>
		/// A null transport object gives null instead of an exception. The persistence state of the
		/// new object is not changed here.
		/// </summary>
		public static XPTaskList fromProcedural(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList)
		{
			if (proceduralTaskList == null)
				return null;
			XPTaskList taskList = new XPTaskList(session, proceduralTaskList.getContainingProjectId());
			assignFromProcedural(taskList, proceduralTaskList);
			return taskList;
		}

		/// <summary>
		/// The casts assume the transport dates are XPDateTime instances. A level of -1 means none
		/// was sent and maps to a fixed default: leader -1 becomes ADMIN, member -1 becomes EDIT,
		/// guest -1 becomes READ; any other number goes through XPAccessLevel.parse.
		/// </summary>
		private static void assignFromProcedural(XPTaskList taskList, com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList)
		{
			taskList.createdDate = (XPDateTime) proceduralTaskList.getCreatedDate();
			taskList.description = proceduralTaskList.getDescription();
			taskList.defaultSecurity = proceduralTaskList.isDefaultSecurity();
			taskList.id = proceduralTaskList.getId();
			taskList.lastModifiedDate = (XPDateTime) proceduralTaskList.getLastModifiedDate();
			taskList.name = proceduralTaskList.getName();
			taskList.ownerUserID = proceduralTaskList.getOwnerUserId();
			taskList.url = proceduralTaskList.getUrl();
			if (proceduralTaskList.getLeaderAccessLevel() != -1)
				taskList.leaderAccessLevel = XPAccessLevel.parse(proceduralTaskList.getLeaderAccessLevel());
			else
				taskList.leaderAccessLevel = XPAccessLevel.ADMIN;
			if (proceduralTaskList.getMemberAccessLevel() != -1)
				taskList.memberAccessLevel = XPAccessLevel.parse(proceduralTaskList.getMemberAccessLevel());
			else
				taskList.memberAccessLevel = XPAccessLevel.EDIT;
			if (proceduralTaskList.getGuestAccessLevel() != -1)
				taskList.guestAccessLevel = XPAccessLevel.parse(proceduralTaskList.getGuestAccessLevel());
			else
				taskList.guestAccessLevel = XPAccessLevel.READ;
		}

		/// <summary>
		/// Sends the whole object and overwrites every local field with the server's reply, which
		/// is how server-set values such as id, url, owner and dates appear. markStateLive runs
		/// only after that copy succeeds, so a failed store leaves the state as it was.
		/// </summary>
		public virtual void store()
		{
			checkStateNotDeleted();
			IXPCollaborationTaskListProcedures o = session.getCollaborationTaskListProcedures();
			String token = session.getLoginToken();
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList = toProcedural();
			try
			{
				proceduralTaskList = o.storeTaskList(token, proceduralTaskList);
				assignFromProcedural(this, proceduralTaskList);
				markStateLive();
			}
			catch (XPNullPointerException e)
			{
				// Null and illegal-argument errors from the remote call are reported as internal
				// errors rather than passed through the translation policy.
				throw new XPException("Internal error - " + e.GetMessage());
			}
			catch (XPIllegalArgumentException e)
			{
				throw new XPException("Internal error - " + e.GetMessage());
			}
			catch (Exception t)
			{
				XPException x = XPProceduralExceptionTranslationPolicy.translate(t);
				throw x;
			}
		}

		/// <summary>
		/// The check is made by ID, so the list must already be stored; the transport object built
		/// here carries only the ID. The permission travels as its integer value.
		/// </summary>
		public virtual bool isActionAllowed(XPTaskListPermission permission)
		{
			checkStateNotDeleted();
			checkStateNotNew();
			if (permission == null)
				throw new XPNullPointerException("Permission cannot be null.");
			com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList proceduralTaskList = new com.dalrilia.remote.prc.collaboration.transport.client.XPTaskList();
			proceduralTaskList.setId(id);
			IXPCollaborationSecurityProcedures o = session.getCollaborationSecurityProcedures();
			String token = session.getLoginToken();
			try
			{
				return o.isTaskListActionAllowed(token, proceduralTaskList.getId(), permission.intValue());
			}
			catch (Exception t)
			{
				XPException x = XPProceduralExceptionTranslationPolicy.translate(t);
				throw x;
			}
		}

		public virtual bool isDefaultSecurity()
		{
			checkStateNotDeleted();
			return defaultSecurity;
		}

		public virtual void setDefaultSecurity(bool isDefaultSecurity)
		{
			checkStateNotDeleted();
			defaultSecurity = isDefaultSecurity;
		}

		/// <summary>
		/// The URL comes only from a server copy, so it is available after store or fromProcedural.
		/// </summary>
		public virtual String getDetailsURL()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return url;
		}

		/// <summary>
		/// The task is built locally with this list and its project as parents and marked new;
		/// nothing is sent to the server here. This list must already be stored because its ID
		/// becomes the task's parent.
		/// </summary>
		public virtual IXPTask createTask(String name, String description, XPDateTime startTime, XPDateTime endTime)
		{
			checkStateNotDeleted();
			checkStateNotNew();
			if (name == null)
				throw new XPNullPointerException("Name cannot be null.");
			if (description == null)
				throw new XPNullPointerException("Description cannot be null.");
			if ((object) startTime == null)
				throw new XPNullPointerException("Start Time cannot be null.");
			if ((object) endTime == null)
				throw new XPNullPointerException("End Time cannot be null.");
			XPTask task = new XPTask(session, containingProjectID, getID());
			task.setName(name);
			task.setDescription(description);
			task.setStartTime(startTime);
			task.setEndTime(endTime);
			task.markStateNew();
			return task;
		}

		/// <summary>
		/// A task already deleted is ignored. A new task that was never sent is only marked deleted
		/// locally. A stored task is removed remotely by ID and is marked deleted only if that call
		/// succeeds. The casts assume the task implements IXPPersistent.
		/// </summary>
		public virtual void removeTask(IXPTask task)
		{
			checkStateNotDeleted();
			checkStateNotNew();
			if (task == null)
				throw new XPNullPointerException("Task cannot be null.");
			if (((IXPPersistent) task).isStateDeleted())
				return;
			if (((IXPPersistent) task).isStateNew())
				((IXPPersistent) task).markStateDeleted();
			else
			{
				IXPCollaborationTaskListProcedures o = session.getCollaborationTaskListProcedures();
				String token = session.getLoginToken();
				try
				{
					o.removeTask(token, task.getID());
					((IXPPersistent) task).markStateDeleted();
				}
				catch (Exception t)
				{
					XPException x = XPProceduralExceptionTranslationPolicy.translate(t);
					throw x;
				}
			}
		}

		public virtual int getID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return id;
		}

		public virtual String getName()
		{
			checkStateNotDeleted();
			return name;
		}

		public virtual void setName(String name)
		{
			checkStateNotDeleted();
			if (name == null)
				throw new XPNullPointerException("Name cannot be null.");
			this.name = name;
		}

		public virtual String getDescription()
		{
			checkStateNotDeleted();
			return description;
		}

		public virtual void setDescription(String description)
		{
			// Here the null check runs before the state check, so passing null on a deleted list
			// raises XPNullPointerException.
			if (description == null)
				throw new XPNullPointerException("Description cannot be null.");
			checkStateNotDeleted();
			this.description = description;
		}

		/// <summary>
		/// Roles are matched by reference against the three constants; any other role, or a role
		/// whose level was never set, yields null.
		/// </summary>
		public virtual XPAccessLevel getAccessLevel(XPRoleType roleType)
		{
			checkStateNotDeleted();
			if (roleType == null)
				throw new XPNullPointerException("Role Type cannot be null.");
			XPAccessLevel access = null;
			if ((object) roleType == (object) XPRoleType.LEADER)
				access = leaderAccessLevel;
			if ((object) roleType == (object) XPRoleType.MEMBER)
				access = memberAccessLevel;
			if ((object) roleType == (object) XPRoleType.GUEST)
				access = guestAccessLevel;
			return access;
		}

		/// <summary>
		/// Fails while defaultSecurity is true, so callers must first call
		/// setDefaultSecurity(false). A role matching none of the three constants is ignored
		/// without error.
		/// </summary>
		public virtual void setAccessLevel(XPRoleType roleType, XPAccessLevel accessLevel)
		{
			checkStateNotDeleted();
			if (roleType == null)
				throw new XPNullPointerException("Role Type cannot be null.");
			if (accessLevel == null)
				throw new XPNullPointerException("Access Level cannot be null.");
			if (defaultSecurity)
				throw new XPIllegalStateException("The task list is using its project defaults for security.  Call setDefaultSecurity(false) to take this object off the default project security.");
			if ((object) roleType == (object) XPRoleType.LEADER)
				leaderAccessLevel = accessLevel;
			else if ((object) roleType == (object) XPRoleType.MEMBER)
				memberAccessLevel = accessLevel;
			else if ((object) roleType == (object) XPRoleType.GUEST)
				guestAccessLevel = accessLevel;
		}

		/// <summary>
		/// The first call fetches the project by ID, marks it live because it came from the server,
		/// and caches it. After a failure nothing is cached, so the next call tries again.
		/// </summary>
		public virtual IXPProject getContainingProject()
		{
			checkStateNotDeleted();
			if (containingProject == null)
			{
				IXPCollaborationProjectProcedures o = session.getCollaborationProjectProcedures();
				String token = session.getLoginToken();
				try
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = o.getProject(token, containingProjectID);
					com.dalrilia.remote.prc.collaboration.project.XPProject project = com.dalrilia.remote.prc.collaboration.project.XPProject.fromProcedural(session, proceduralProject);
					((IXPPersistent) project).markStateLive();
					containingProject = project;
				}
				catch (Exception t)
				{
					XPException x = XPProceduralExceptionTranslationPolicy.translate(t);
					throw x;
				}
			}
			return containingProject;
		}

		public virtual int getOwnerUserID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return ownerUserID;
		}

		public virtual XPDateTime getCreatedDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return createdDate;
		}

		public virtual XPDateTime getLastModifiedDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return lastModifiedDate;
		}

		/// <summary>
		/// Unlike getCreatedDate, this is allowed on a new list; it returns false until a server
		/// copy supplies the date.
		/// </summary>
		public virtual bool hasCreatedDate()
		{
			checkStateNotDeleted();
			return !(null == (object) this.createdDate);
		}

		public virtual bool hasLastModifiedDate()
		{
			checkStateNotDeleted();
			return !(null == (object) this.lastModifiedDate);
		}
	}
}
