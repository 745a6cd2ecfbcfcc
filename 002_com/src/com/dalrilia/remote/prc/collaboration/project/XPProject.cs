/*
 * Holds a project's fields on the client and moves them to and from the transport-layer XPProject
 * through toProcedural and assignFromProcedural. Getters and setters work only on the local
 * fields. Only store, getRole and isActionAllowed reach the server, each through the session's
 * procedures object and login token. The persistence state from the base class gates access: most
 * members reject a deleted object, and the ID, server dates, URL and server queries also reject a
 * new one, so store must succeed before those work. Transport failures are rethrown as the
 * XPException returned by the translation policy.
 */
using System;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.openfoundation.util;
using XPIllegalStateException = com.dalrilia.openfoundation.util.XPIllegalStateException;

namespace com.dalrilia.remote.prc.collaboration.project
{
	public class XPProject : XPAbstractPersistent, IXPProject
	{
		/// <summary>
		/// Only assigned from a server copy in assignFromProcedural, so it stays 0 on a new project
		/// until store returns.
		/// </summary>
		private int id;
		private String name;
		private String description;
		/// <summary>
		/// May be null; getStartDate throws instead of returning null, so callers test hasStartDate
		/// first.
		/// </summary>
		private XPDateTime startDate;
		private XPDateTime lastModifiedDate;
		private XPDateTime createdDate;
		/// <summary>
		/// Starts as the session's current user from the constructor and is overwritten by the
		/// server value whenever a transport copy is assigned.
		/// </summary>
		private int ownerUserID;
		/// <summary>
		/// Null on a freshly constructed object until setStatus or assignFromProcedural runs;
		/// toProcedural calls intValue on it, so it must be set before store.
		/// </summary>
		private XPProjectStatus status;
		private String url;
        /// <summary>
        /// Unlike the other fields, its getter and setter do no persistence state checks.
        /// </summary>
        private int projectFolderID;

        /// <summary>
        /// Supplies the procedures objects and login token for every server call, and is handed on
        /// to objects built from this one, such as roles.
        /// </summary>
        private XPRemoteSession session;

		public XPProject(XPRemoteSession session) 
		{
		    this.session = session;
		
			// The session is dereferenced here, so a null session fails at construction; the owner
			// defaults to that session's current user.
			IXPUserManager userMgr = session.getUserManager();
			this.ownerUserID = userMgr.getCurrentUserID();
		}
		
		/// <summary>
		/// Copies every field into a new transport object with no state checks; callers perform
		/// those checks before calling it.
		/// </summary>
		private com.dalrilia.remote.prc.collaboration.transport.client.XPProject toProcedural() 
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject xpProject = 
				new com.dalrilia.remote.prc.collaboration.transport.client.XPProject();
			xpProject.setId(this.id);
			xpProject.setName(this.name);
			xpProject.setDescription(this.description);
			xpProject.setStartDate(this.startDate);
			xpProject.setLastModifiedDate(this.lastModifiedDate);
			xpProject.setCreatedDate(this.createdDate);
			xpProject.setOwnerUserId(this.ownerUserID);
			// Status is required here; a null status cannot be converted.
			xpProject.setStatusId(this.status.intValue());
			xpProject.setUrl(this.url);
            xpProject.setProjectFolderID(this.projectFolderID);
			
			return xpProject;
		}
		
		/// <summary>
		/// Like the instance version, this copy carries projectFolderID.
		/// A target stored through copyProjectMetaData therefore goes out with its folder.
		/// </summary>
		public static com.dalrilia.remote.prc.collaboration.transport.client.XPProject toProcedural(XPProject proj) 
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject xpProject = 
				new com.dalrilia.remote.prc.collaboration.transport.client.XPProject();
			xpProject.setId(proj.id);
			xpProject.setName(proj.name);			xpProject.setDescription(proj.description);
			xpProject.setStartDate(proj.startDate);
			xpProject.setLastModifiedDate(proj.lastModifiedDate);
			xpProject.setCreatedDate(proj.createdDate);
			xpProject.setOwnerUserId(proj.ownerUserID);
			xpProject.setStatusId(proj.status.intValue());
			xpProject.setUrl(proj.url);
            xpProject.setProjectFolderID(proj.projectFolderID);
			
			return xpProject;
		}
		
		/// <summary>
		/// A null transport project yields null instead of an exception. The result is left in
		/// whatever state the base class gives a new instance; the manager methods mark it live
		/// themselves after this call.
		/// </summary>
		public static XPProject fromProcedural(XPRemoteSession session, 
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject) 
		{
			if (proceduralProject == null) 
				return null;
			
			XPProject project = new XPProject(session);
			assignFromProcedural(project, proceduralProject);
			return project;
		}
		
		/// <summary>
		/// Overwrites every field, including id and the server-kept dates; it is used both to fill
		/// a new object and to refresh this one after store.
		/// </summary>
		private static void assignFromProcedural(XPProject project, 
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject) 
		{
			project.id = proceduralProject.getId();
			project.name = proceduralProject.getName();
			project.description = proceduralProject.getDescription();
			// The casts require the transport getters to return XPDateTime instances or null.
			project.startDate = (XPDateTime) proceduralProject.getStartDate();
			project.lastModifiedDate = (XPDateTime) proceduralProject.getLastModifiedDate();
			project.createdDate = (XPDateTime) proceduralProject.getCreatedDate();
			project.ownerUserID = proceduralProject.getOwnerUserId();
			project.status = XPProjectStatus.parse(proceduralProject.getStatusId());
			project.url = proceduralProject.getUrl();
            project.projectFolderID = proceduralProject.getProjectFolderID();
		}
		
		/// <summary>
		/// Accepts both new and live objects. The server returns the stored copy, whose values (for
		/// example a newly assigned id and created date) replace the local ones. For example, a new
		/// project with id 0 gets its server id here, after which getID stops throwing.
		/// </summary>
		public virtual void store() // throws XPException 
		{
			base.checkStateNotDeleted();
			
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = this.toProcedural();
			IXPCollaborationProjectProcedures projectProcedures = 
				session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPProject storedProject = 
					projectProcedures.storeProject(loginToken, proceduralProject);
				// The refresh and the state change run only after storeProject returns, so a
				// failed call leaves the fields and state as they were.
				assignFromProcedural(this, storedProject);
			    
			    /* By now, the project is in the live state. */
				base.markStateLive();
			} 
			catch (com.dalrilia.remote.prc.collaboration.transport.client.XPNullPointerException ex) 
			{
				/* This should never happen. */
				throw new XPException("Internal error - " + ex.Message);			
			}
			catch (Exception err) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(err);  
				throw xpe;
			}
		}
		
		public virtual IXPRole getRole(XPRoleType roleType) // throws XPException 
		{
			// Checked before the state checks, so a null role type fails in any state.
			if (roleType == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Role Type cannot be null.");
			
			base.checkStateNotDeleted();
			base.checkStateNotNew();
			
			// Only the id of the transport copy is used in the call below.
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = this.toProcedural();
			IXPCollaborationSecurityProcedures secProcs = 
				session.getCollaborationSecurityProcedures();
			String loginToken = session.getLoginToken();
			
			IXPRole role = null;
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPRole proceduralRole = 
					secProcs.getRole(loginToken, proceduralProject.getId(), 
						roleType.intValue());
				  // The role is wrapped with the same session so it can make its own server calls.
				  com.dalrilia.remote.prc.collaboration.security.XPRole aRole = com.dalrilia.remote.prc.collaboration.security.XPRole
				    .fromProcedural(session, proceduralRole);
				role = aRole;
			} 
			catch (Exception err) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(err);  
				throw xpe;
			}
			
			return role;
		}
		
		/// <summary>
		/// Asks the server on every call; the answer is not cached on this object.
		/// </summary>
		public virtual bool isActionAllowed(XPProjectPermission permission) 
		// throws XPException 
		{
			if (permission == null) 
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Permission cannot be null.");
			
			base.checkStateNotDeleted();
			base.checkStateNotNew();
			
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = toProcedural();
			IXPCollaborationSecurityProcedures secProcs = session.getCollaborationSecurityProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				return secProcs.isProjectActionAllowed(loginToken, 
					proceduralProject.getId(), permission.intValue());
			} 
			catch (Exception err) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(err);  
				throw xpe;
			}
		}
		
		/// <summary>
		/// Rejects a new object because id holds a real value only after the server has stored the
		/// project.
		/// </summary>
		public virtual int getID() // throws XPException 
		{
			base.checkStateNotDeleted();
			base.checkStateNotNew();
			
			return id;
		}
		
		public virtual String getName() // throws XPException 
		{
			base.checkStateNotDeleted();
			
			return name;
		}
		
		public virtual void setName(String name) // throws XPException 
		{
			base.checkStateNotDeleted();
			
			if (name == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Name cannot be null.");
			
			this.name = name;
		}
		
		public virtual String getDescription() /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			return description;
		}
		
		public virtual void setDescription(String description) /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			// This tests the description argument.
			if (description == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Description cannot be null.");
			
			this.description = description;
		}
		
		public virtual XPDateTime getStartDate() /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			if (startDate == null)
				throw new XPIllegalStateException("Start Date has not been set.");
			
			return startDate;
		}
		
		/// <summary>
		/// Null is accepted and clears the date, after which hasStartDate returns false and
		/// getStartDate throws.
		/// </summary>
		public virtual void setStartDate(XPDateTime startDate) /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			this.startDate = startDate;
		}
		
		/// <summary>
		/// Requires a stored project but may still return null; hasLastModifiedDate tells the two
		/// cases apart.
		/// </summary>
		public virtual XPDateTime getLastModifiedDate() /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			base.checkStateNotNew();
			
			return lastModifiedDate;
		}
		
		public virtual XPDateTime getCreatedDate() /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			base.checkStateNotNew();
			
			return createdDate;
		}
		
		public virtual int getOwnerUserID() /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			return ownerUserID;
		}
		
		public virtual XPProjectStatus getStatus() /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			return status;
		}
		
		/// <summary>
		/// Accepts null, unlike setName and setDescription, even though toProcedural needs a
		/// status.
		/// </summary>
		public virtual void setStatus(XPProjectStatus status) /* throws XPException */ 
		{
			base.checkStateNotDeleted();
			
			this.status = status;
		}
		
		/// <summary>
		/// The URL only comes from the server, so a new project is rejected.
		/// </summary>
		public virtual String getDetailsURL() // throws XPException 
		{
			base.checkStateNotDeleted();
			base.checkStateNotNew();
			
			return url;
		}
		
		public virtual bool hasCreatedDate() // throws XPException 
		{
			base.checkStateNotDeleted();
			
			return this.createdDate != null;
		}
		
		public virtual bool hasLastModifiedDate() // throws XPException 
		{
			base.checkStateNotDeleted();
			
			return this.lastModifiedDate != null;
		}
		
		public virtual bool hasStartDate() // throws XPException 
		{
			base.checkStateNotDeleted();
			
			return this.startDate != null;
		}

        public virtual int getProjectFolderID()
        {
            return projectFolderID;
        }
        
        public virtual void setProjectFolderID(int projectFolderID)
        {
            this.projectFolderID = projectFolderID;
        }

			/// <summary>
			/// Does no state checks, so it works on deleted objects too. Dates print as
			/// milliseconds or as null, and status prints through its own ToString.
			/// </summary>
			public override string ToString()
			{
				  return "XPProject[" + "id:" + this.id + ", " + "name:" + this.name + ", "
				    + "description:" + this.description + ", " + "startDate:" + (this.startDate != null ? string.Empty + this.startDate.GetTimeInMilliSeconds()
				    : "null") + ", " + "lastModifiedDate:" + (this.lastModifiedDate != null ? string.Empty + this.lastModifiedDate.GetTimeInMilliSeconds()
				    : "null") + ", " + "createdDate:" + (this.createdDate != null ? string.Empty + this.createdDate.GetTimeInMilliSeconds()
				    : "null") + ", " + "ownerUserID:" + this.ownerUserID + ", " + "status:" + this.status + ", " + "url:" + this.url + ", " + "projectFolderID:"
				    + this.projectFolderID + "]";
			}
	}
}
