/*
 * Carries out project operations for one session: fetch, create, remove, query, copy, and
 * subscription changes. Each server call takes the session's procedures object and login token,
 * converts transport projects with XPProject.fromProcedural, marks them live, and rethrows
 * failures as the XPException from the translation policy. createProject builds only a local new
 * project, which reaches the server through XPProject.store or copyProjectMetaData. State checks
 * on projects go through a cast to IXPPersistent.
 */
using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.internationalization;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.calendar;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.xp;

namespace com.dalrilia.remote.prc.collaboration.project
{
	public class XPProjectManager : IXPProjectManager 
	{
		private XPRemoteSession session;

		public XPProjectManager(XPRemoteSession session) 
		{
			this.session = session;
		}
		
		/// <summary>
		/// A null answer from the server becomes a null return rather than an exception; a found
		/// project is marked live because it already exists on the server.
		/// </summary>
		public virtual IXPProject getCommunityProject(int communityID) 
				// throws XPException 
		{
			if (communityID <= 0)
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Community ID must be positive.");
			
			IXPCollaborationProjectProcedures projProcedures =
				session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = 
					projProcedures.getCommunityProject(loginToken, communityID);
                XPProject project = XPProject.fromProcedural(session,proceduralProject);
				if (project != null)
					project.markStateLive();
				return project;
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
		
		/// <summary>
		/// Looks up the project by the login token alone, with the same null handling as
		/// getCommunityProject.
		/// </summary>
		public virtual IXPProject getPersonalProject() // throws XPException 
		{
			IXPCollaborationProjectProcedures projProcedures = session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = 
					projProcedures.getPersonalProject(loginToken);
                XPProject project = XPProject.fromProcedural(session,proceduralProject);
				if (project != null)
					project.markStateLive();
				return project;
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
		
		/// <summary>
		/// Sends nothing to the server. The project gets the current user as owner from its
		/// constructor and NOT_STARTED as its status, and is marked new, so getID and the other
		/// stored-only members throw until it is stored.
		/// </summary>
		public virtual IXPProject createProject(String name, 
				String description) // throws XPException 
		{
			if (name == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Name cannot be null.");
			
			if (description == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Description cannot be null.");
			
			/* Nulls are okay for startDate and createdDate. */
			
			XPProject project = new XPProject(session);
			project.setName(name);
			project.setDescription(description);
			project.setStatus(XPProjectStatus.NOT_STARTED);
			// Runs after the setters; in the new state, reads that require a stored project are
			// refused.
			project.markStateNew();
			
			return project;
		}
		
		/// <summary>
		/// Handles three cases. An already deleted project is returned from unchanged. A new
		/// project has no server id, so it is only marked deleted locally. Otherwise the server
		/// removes it by id first.
		/// </summary>
		public virtual void removeProject(IXPProject project) // throws XPException 
		{
			if (project == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project cannot be null.");
			
			// The argument must also implement IXPPersistent, or this cast throws.
			if (((IXPPersistent)project).isStateDeleted()) 
			/* This is a no-op. */
				return;
			
			if (((IXPPersistent)project).isStateNew()) 
			{
				((IXPPersistent)project).markStateDeleted();
			}
			else 
			{
				IXPCollaborationProjectProcedures projProcedures =
					session.getCollaborationProjectProcedures();
				String loginToken = session.getLoginToken();
				
				try 
				{
					// markStateDeleted runs only after the server call returns, so a failed
					// removal leaves the project live.
					projProcedures.removeProject(loginToken, project.getID());
					((IXPPersistent)project).markStateDeleted();
				} 
				catch (com.dalrilia.remote.prc.collaboration.transport.client.XPIllegalArgumentException ex) 
				{
					/* This should never happen. */
					throw new XPException("Internal error - " + ex.Message);			
				} 
				catch (Exception ex) 
				{
				    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
					throw xpe;
				}
			}
		}
		
		/// <summary>
		/// Each call returns a fresh filter with the defaults: PROJECTS type and ascending NAME
		/// order.
		/// </summary>
		public virtual IXPProjectFilter createProjectFilter() // throws XPException 
		{
			return new XPProjectFilter();
		}
		
		/// <summary>
		/// A null answer from the server becomes a null return; a found project is marked live.
		/// </summary>
		public virtual IXPProject getProject(int projectID) // throws XPException 
		{
			if (projectID <= 0)
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Project ID must be positive.");
				
			IXPCollaborationProjectProcedures projProcedures = 
				session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = 
					projProcedures.getProject(loginToken, projectID);
                XPProject project = XPProject.fromProcedural(session,proceduralProject);
				if (project != null)
					project.markStateLive();
				return project;
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
		
		/// <summary>
		/// The null and empty checks cover any IXPProjectFilter implementation, not only
		/// XPProjectFilter, whose getters already guarantee these values.
		/// </summary>
		public virtual IXPProject[] queryProjects(IXPProjectFilter projectFilter) // throws XPException 
		{
			if (projectFilter == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project Filter cannot be null.");
			
			if (projectFilter.getFilterType() == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project Filter type cannot be null.");
			
			if (projectFilter.getQueryOrders() == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project Query Orders cannot be null.");
			
			if (projectFilter.getQueryOrders().Length == 0)
				throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("Project Query Orders cannot " 
					+ "be a zero-length array.");
			
			IXPCollaborationProjectProcedures projProcedures = 
				session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			/* Get procedural versions of the filter parts. */
			com.dalrilia.remote.prc.collaboration.transport.client.XPProjectFilter proceduralFilter = 
				new com.dalrilia.remote.prc.collaboration.transport.client.XPProjectFilter();
			proceduralFilter.setFilterTypeId(projectFilter.getFilterType().intValue());
			XPProjectQueryOrder[] queryOrders = projectFilter.getQueryOrders();
			int qoSize = queryOrders.Length;
			com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder[] proceduralQueryOrders = 
				new com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder[qoSize];
			// Each order maps the attribute's integer value to a field id and keeps its ascending
			// flag; the default filter yields one entry with NAME's id and ascending true.
			for (int index = 0; index < queryOrders.Length; index++) 
			{
				XPProjectQueryOrder projQueryOrder = queryOrders[index];
				com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder proceduralQueryOrder = 
					new com.dalrilia.remote.prc.collaboration.transport.client.XPQueryOrder();
				proceduralQueryOrder.setFieldId(projQueryOrder.getAttribute().intValue());
				proceduralQueryOrder.setAscending(projQueryOrder.isAscending());
				proceduralQueryOrders[index] = proceduralQueryOrder;
			}
			com.dalrilia.remote.prc.collaboration.transport.client.XPFilter proceduralBasicFilter = 
				new com.dalrilia.remote.prc.collaboration.transport.client.XPFilter();
			// The maximum result count and the restore-security flag come from the XPFilter base
			// of the filter.
			proceduralBasicFilter.setOrderBy(proceduralQueryOrders);			
			proceduralBasicFilter.setMaxResultsToReturn(projectFilter.getMaximumResults());
			proceduralBasicFilter.setRestoreSecurity(projectFilter.isRestoreSecurity());
			proceduralFilter.setBasicFilter(proceduralBasicFilter);
			proceduralFilter.setNameSearchText(projectFilter.getNameSearchText());
			
			com.dalrilia.remote.prc.collaboration.transport.client.XPProject[] proceduralProjects = 
				new com.dalrilia.remote.prc.collaboration.transport.client.XPProject[0];
			IXPProject[] projects = new IXPProject[0];
			try 
			{				
				proceduralProjects = projProcedures.queryProjects(loginToken, proceduralFilter);
				
				// The result has the same length and order as the server array, and each project
				// in it is marked live.
				projects = new IXPProject[proceduralProjects.Length];
				for (int index = 0; index < proceduralProjects.Length; index++) 
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPProject proceduralProject = proceduralProjects[index];
					XPProject project = XPProject.fromProcedural(session,proceduralProject);
					project.markStateLive();
					projects[index] = project;
				}
				
				return projects;
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
		
		/// <summary>
		/// Both projects must already be stored and not deleted. The time zone is sent as its
		/// standard name plus the UTC offset for the XPDateTime created inside the try. The history
		/// comment is passed through without checks.
		/// </summary>
		public virtual void copyProjectContent(IXPProject sourceProject, 
				IXPProject targetProject, XPDateShiftType dateShiftType, 
				XPTimeZone timezone, String documentHistoryComment) // throws XPException 
		{
			if (sourceProject == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Source Project cannot be null");
			((IXPPersistent)sourceProject).checkStateNotNew();
			((IXPPersistent)sourceProject).checkStateNotDeleted();
			
			if (targetProject == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Target Project cannot be null");
			((IXPPersistent)targetProject).checkStateNotNew();
			((IXPPersistent)targetProject).checkStateNotDeleted();
			
			if (dateShiftType == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Date Shift Type cannot be null");
			
			IXPCollaborationProjectProcedures projProcedures = 
				session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				String timezoneName = timezone.GetStandardName();
			    XPDateTime datetime = new XPDateTime();
			    // The offset is computed once per call and sent as a single value.
			    int timezoneOffset = timezone.GetUtcOffset(datetime);
				projProcedures.copyProjectContent(loginToken, 
					sourceProject.getID(), targetProject.getID(), 
					dateShiftType.intValue(), timezoneName, timezoneOffset,
					documentHistoryComment);
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex); 
				throw xpe;
			}
		}

		/// <summary>
		/// Unlike copyProjectContent, the target may be new. In that case it is first stored
		/// through the static toProcedural to obtain a server id. The return value is a fresh live
		/// XPProject built from the server's copy result; the targetProject object passed in is not
		/// refreshed by this method.
		/// </summary>
		public virtual IXPProject copyProjectMetaData(IXPProject sourceProject, 
				IXPProject targetProject)  // throws XPException 
		{
			if (sourceProject == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Source project cannot be null.");
			((IXPPersistent)sourceProject).checkStateNotNew();
			((IXPPersistent)sourceProject).checkStateNotDeleted();
			
			if (targetProject == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Target project cannot be null.");
			((IXPPersistent)targetProject).checkStateNotDeleted();
			
			IXPCollaborationProjectProcedures projProcedures = 
				session.getCollaborationProjectProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				int targetProjectID;
				if (((IXPPersistent)targetProject).isStateNew()) 
				{
				    com.dalrilia.remote.prc.collaboration.transport.client.XPProject targetProcedural = 
					    XPProject.toProcedural((XPProject)targetProject);
    				com.dalrilia.remote.prc.collaboration.transport.client.XPProject storedProject = projProcedures.storeProject(loginToken, 
					    targetProcedural);
					targetProjectID = storedProject.getId();
				}
				else 
				{
					targetProjectID = targetProject.getID();
				}
				
				com.dalrilia.remote.prc.collaboration.transport.client.XPProject copiedProject = projProcedures.copyProjectMetaData(loginToken, 
					sourceProject.getID(), targetProjectID);
				XPProject project = XPProject.fromProcedural(session,copiedProject);
				project.markStateLive();
				
				return project;
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
		
		/// <summary>
		/// Asks the subscription procedures using the PROJECT class id and the project's id, which
		/// is passed for both id parameters. The server's array is returned as is.
		/// </summary>
		public virtual int[] getSubscribedUserIDs(IXPProject project) // throws XPException 
		{
			if (project == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project cannot be null.");
			((IXPPersistent)project).checkStateNotNew();
			((IXPPersistent)project).checkStateNotDeleted();
			
			IXPCollaborationSubscriptionProcedures subsProcedures =
				session.getCollaborationSubscriptionProcedures();
			String loginToken = session.getLoginToken();
			
			int[] subscribedUserIDs = new int[0];
			try 
			{
				subscribedUserIDs = 
					subsProcedures.getSubscribedUserIDs(loginToken, 
						XPClassID.PROJECT.intValue(), 
						project.getID(), project.getID());
			} 
			catch (Exception ex) 
			{
			    XPException xpe  =XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
			
			return subscribedUserIDs;
		}
		
		public virtual void subscribeUsers(IXPProject project, int[] userIDs, bool notifyForAllCreation) // throws XPException 
		{
			((IXPPersistent)project).checkStateNotNew();
			((IXPPersistent)project).checkStateNotDeleted();
			
			if (project == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project to subscribe to cannot be null.");
			if (userIDs == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("User IDs to subscribe to project cannot be null.");
			// Every id is checked before any server call, so one bad id rejects the whole request.
			// For example, {5, 0, 7} subscribes nobody. An empty array passes the checks and is
			// sent to the server.
			for (int i = 0; i < userIDs.Length; i++) 
			{
				if (userIDs[i] <= 0)
					throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("All User IDs must be positive." +
							" None of the specified users has been subscribed.");
			}
			
			IXPCollaborationSubscriptionProcedures subsProcedures =
				session.getCollaborationSubscriptionProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				// Uses the project-specific subscribe procedure, whereas unsubscribeUsers uses the
				// generic one keyed by class id.
				subsProcedures.subscribeUsersToProject(loginToken, 
					project.getID(), 
					userIDs, notifyForAllCreation);
			} 
			catch (Exception ex) 
			{
			    XPException xpe  = XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
		
		public virtual void unsubscribeUsers(IXPProject project, int[] userIDs) /* throws XPException */ 
		{
			((IXPPersistent)project).checkStateNotNew();
			((IXPPersistent)project).checkStateNotDeleted();
			
			if (project == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("Project to unsubscribe from cannot be null.");
			
			if (userIDs == null)
				throw new com.dalrilia.openfoundation.util.XPNullPointerException("User IDs to unsubscribe from project" +
						" cannot be null.");
			
			// The same all-or-nothing check as in subscribeUsers: no one is unsubscribed if any id
			// is zero or negative.
			for (int i = 0; i < userIDs.Length; i++) 
			{
				if (userIDs[i] <= 0)
					throw new com.dalrilia.openfoundation.util.XPIllegalArgumentException("All User IDs must be positive." +
							" None of the specified users has been unsubscribed.");
			}
			
			IXPCollaborationSubscriptionProcedures subsProcedures =
				session.getCollaborationSubscriptionProcedures();
			String loginToken = session.getLoginToken();
			
			try 
			{
				// The generic procedure receives the PROJECT class id and the project's id twice,
				// matching getSubscribedUserIDs.
				subsProcedures.unsubscribeUsers(loginToken, 
					XPClassID.PROJECT.intValue(),
					project.getID(), project.getID(), userIDs);
			} 
			catch (Exception ex) 
			{
			    XPException xpe  =XPProceduralExceptionTranslationPolicy.translate(ex);  
				throw xpe;
			}
		}
	}
}
