using System;
using System.Web.Services;
using System.Web.Services.Protocols;

using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.openfoundation.@extension;
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.document;
using com.dalrilia.remote.prc.collaboration.calendar;
using com.dalrilia.openfoundation.util;
using com.dalrilia.openfoundation.internationalization;

namespace Dalrilia.Remote.PRC.Collaboration.Project
{
	/// <summary>
	/// Wrapper to be used for transformation of an IXPProjectManager object to an IProjectManager.
	/// </summary>
	internal class ProjectManagerWrapper :  IProjectManager
	{
		/// <summary>
		/// Every call on this wrapper is forwarded to this object; the constructor does not check
		/// it for null, so a null here fails on the first forwarded call.
		/// </summary>
		private IXPProjectManager wrappedInterface;

		/// <summary>
		/// Creates a new ProjectManagerWrapper instance based on the provided IXPProjectManager object
		/// </summary>
		/// <param name="wrappedInterface"> Java object that implements the IXPProjectManager interface</param>
		public ProjectManagerWrapper(IXPProjectManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// Returns the underlying IXPProjectManager object
		/// </summary>
		/// <returns>the underlying IXPProjectManager object</returns>
		public object getUnderlyingObject()
		{
			return this.wrappedInterface;
		}

		
		/// <summary>
		/// Copies all content from the source project into the target project
		/// </summary>
		/// <param name="sourceProject">the project to copy from</param>
		/// <param name="targetProject">the project to copy into</param>
		/// <param name="dateShiftType">specifies how to handle the date of the documents and actions</param>
		/// <param name="timezone">the timezone to adjust to</param> 
		/// <param name="documentHistoryComment">the comment to create in the document history</param>
		public void CopyProjectContent(IProject sourceProject, IProject targetProject, 
			Remote.PRC.Collaboration.Calendar.DateShiftTypes dateShiftType, 
			TimeZone timezone, string documentHistoryComment)
		{
			try
			{
				// Only ProjectWrapper instances can be unwrapped; any other IProject
				// implementation fails this cast with an InvalidCastException, which none of the
				// catch blocks below handle. A null project passes through as null for the
				// underlying manager to judge.
				IXPProject sourceProject_Inner_ = (sourceProject == null) ? null : (IXPProject) ((ProjectWrapper) sourceProject).getUnderlyingObject();
				IXPProject targetProject_Inner_ = (targetProject == null) ? null : (IXPProject) ((ProjectWrapper) targetProject).getUnderlyingObject();
				// The enum is mapped to the underlying type by its integer value, so
				// DateShiftTypes must keep the same numbering as XPDateShiftType.
				XPDateShiftType dateShiftType_Inner_ = XPDateShiftType.parse((int) dateShiftType);
				// Only the standard name of the time zone is passed on, so daylight-saving naming
				// plays no part in the lookup. A null timezone throws here on the .NET side,
				// before the underlying call is made.
				XPTimeZone timezone_Inner_ = XPTimeZone.GetTimeZone(timezone.StandardName);
				wrappedInterface.copyProjectContent(sourceProject_Inner_, targetProject_Inner_, dateShiftType_Inner_, timezone_Inner_, documentHistoryComment);
				return;
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPPermissionDeniedException xpPermissionDeniedException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.PermissionDeniedException(xpPermissionDeniedException.GetMessage());
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPMultipleObjectException xpMultipleObjectException)
			{
				Remote.PRC.Collaboration.MultipleObjectException net_exception = new Remote.PRC.Collaboration.MultipleObjectException(xpMultipleObjectException.GetMessage());
				// The per-item causes are keyed by ID, not by position. Each ID from getIds is
				// mapped to its own cause, so an empty ID list yields an aggregate exception that
				// carries no entries.
				int[] ids = xpMultipleObjectException.getIds();
				for (int i=0;i<ids.Length;i++)
				{
					XPException cause = xpMultipleObjectException.getCauseException(ids[i]);
					Exception Net_Exception_loop_variable_;
					// The subtype checks run most specific first. A cause that matches none of
					// them becomes a general CollaborationException, and its original type is
					// dropped and only its message survives.
					if (cause is XPIllegalStateException)
						Net_Exception_loop_variable_ = new System.InvalidOperationException(cause.GetMessage());
					else if (cause is XPNullPointerException)
						Net_Exception_loop_variable_ = new System.NullReferenceException(cause.GetMessage());
					else if (cause is XPIllegalArgumentException)
						Net_Exception_loop_variable_ = new System.ArgumentException(cause.GetMessage());
					else if (cause is XPNameAlreadyInUseException)
						Net_Exception_loop_variable_ = new Remote.PRC.Collaboration.NameAlreadyInUseException(cause.GetMessage());
					else if (cause is XPPermissionDeniedException)
						Net_Exception_loop_variable_ = new Remote.PRC.Collaboration.PermissionDeniedException(cause.GetMessage());
					else
						Net_Exception_loop_variable_ = new Remote.PRC.Collaboration.CollaborationException(cause.GetMessage());
					net_exception.AddException(ids[i], Net_Exception_loop_variable_);
				}
				throw net_exception;
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				// A remote failure is reported as a SOAP server fault so callers see the same
				// fault type a web service would raise. Only the message is carried over.
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Copies the project meta data from the source project into the target project. Copies settings and
		/// properties. Does not copy content.
		/// </summary>
		/// <param name="sourceProject">the project to copy from</param>
		/// <param name="targetProject">the project to copy into</param>
		/// <returns>The project copied into. If targetProject is null, the copied project is returned. Otherwise, targetProject is the return value.</returns>
		public IProject CopyProjectMetaData(IProject sourceProject, IProject targetProject)
		{
			try
			{
				IXPProject sourceProject_Inner_ = (sourceProject == null) ? null : (IXPProject) ((ProjectWrapper) sourceProject).getUnderlyingObject();
				IXPProject targetProject_Inner_ = (targetProject == null) ? null : (IXPProject) ((ProjectWrapper) targetProject).getUnderlyingObject();
				// When the target is null, the underlying manager creates the project and returns
				// it; otherwise the same target comes back, per the contract above.
				IXPProject outputValue = wrappedInterface.copyProjectMetaData(sourceProject_Inner_, targetProject_Inner_);
				IProject Net_outputValue = (outputValue == null) ? null : new ProjectWrapper(outputValue);
				return Net_outputValue;
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Create a new project
		/// </summary>
		/// <param name="name">the new project's name</param>
		/// <param name="description">the new project's description</param>
		/// <remarks>
		/// The project is created with the following values:
		///  <ul>
		///    <li>The Created By and Modified By will be set to the context user</li>
		///    <li>The Start Date  and Status $wikiLink not set.</li>
		///    <li>The Project Folder ID is <code>NON_EXISTENT</code></li>
		/// </remarks>
		/// <returns>the new project object</returns>
		public IProject CreateProject(string name, string description)
		{
			// Only a null-pointer failure is translated here. Any other error from createProject
			// reaches the caller untranslated.
			try
			{
				IXPProject outputValue = wrappedInterface.createProject(name, description);
				IProject Net_outputValue = (outputValue == null) ? null : new ProjectWrapper(outputValue);
				return Net_outputValue;
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
		}
		/// <summary>
		/// Creates an instance of the IProjectFilter interface
		/// </summary>
		/// <returns>instance of an IProjectFilter object</returns>
		public IProjectFilter CreateProjectFilter()
		{
			// There is no try block, so errors from createProjectFilter reach the caller
			// untranslated.
			IXPProjectFilter outputValue = wrappedInterface.createProjectFilter(); 
			IProjectFilter Net_outputValue = (outputValue == null) ? null : new ProjectFilterWrapper(outputValue); 
			return Net_outputValue; 
		}
		/// <summary>
		/// Retrieves the project that corresponds with the provided community ID
		/// </summary>
		/// <param name="communityID"> ID of the community to retrieve the project for</param>
		/// <returns>the community project </returns>
		public IProject GetCommunityProject(int communityID)
		{
			try
			{
				IXPProject outputValue = wrappedInterface.getCommunityProject(communityID);
				IProject Net_outputValue = (outputValue == null) ? null : new ProjectWrapper(outputValue);
				return Net_outputValue;
			}
			catch (XPPermissionDeniedException xpPermissionDeniedException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.PermissionDeniedException(xpPermissionDeniedException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Retrieves the project that corresponds with the currently logged in user
		/// </summary>
		/// <returns>the personal project </returns>
		public IProject GetPersonalProject()
		{
			try
			{
				IXPProject outputValue = wrappedInterface.getPersonalProject(); 
				IProject Net_outputValue = (outputValue == null)?null:new ProjectWrapper(outputValue); 
				return Net_outputValue; 
			}
			catch (XPPermissionDeniedException xpPermissionDeniedException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.PermissionDeniedException(xpPermissionDeniedException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Retrieves the project for the given project ID
		/// </summary>
		/// <param name="projectID">ID of the project to retrieve</param>
		/// <returns>the project for the given ID </returns>
		public IProject GetProject(int projectID)
		{
			try
			{
				IXPProject outputValue = wrappedInterface.getProject(projectID);
				IProject Net_outputValue = (outputValue == null) ? null : new ProjectWrapper(outputValue);
				return Net_outputValue;
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPIllegalArgumentException xpIllegalArgumentException)
			{
				throw new System.ArgumentException(xpIllegalArgumentException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		///  Retrieves the user ID's that are subscribed to the project
		/// </summary>
		/// <param name="project">the project in question</param>
		/// <returns>the user ID's that are subscribed</returns>
		public int[] GetSubscribedUserIDs(IProject project)
		{
			try
			{
				IXPProject project_Inner_ = (project == null) ? null : (IXPProject) ((ProjectWrapper) project).getUnderlyingObject(); 
				// The returned array is handed back as-is, without a copy.
				int[] outputValue = wrappedInterface.getSubscribedUserIDs(project_Inner_);
				return outputValue;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Retrieves the project(s) that match the given project filter
		/// </summary>
		/// <param name="projectFilter">defines the project(s) to retrieve</param>
		/// <returns>the queried project(s)</returns>
		public IProject[] QueryProjects(IProjectFilter projectFilter)
		{
			try
			{

				// Only ProjectFilterWrapper instances can be unwrapped; another IProjectFilter
				// implementation causes an InvalidCastException.
				IXPProjectFilter projectFilter_Inner_ = (projectFilter == null) ? null : (IXPProjectFilter) ((ProjectFilterWrapper) projectFilter).getUnderlyingObject();
				IXPProject[] outputValue = wrappedInterface.queryProjects(projectFilter_Inner_);
				// A null result from queryProjects would throw a NullReferenceException on .NET's
				// side here, before any mapping of exceptions. An empty result gives an empty
				// array.
				IProject[] Net_outputValue = new IProject[outputValue.Length];
                for(int counterCSC = 0; counterCSC < outputValue.Length; counterCSC++)
                {
					// Null entries are kept at their index rather than removed, so the output has
					// the same length and order as the underlying result.
					IProject Net_outputValue_element_4 = (outputValue[counterCSC] == null) ? null : new ProjectWrapper(outputValue[counterCSC]);
                    Net_outputValue[counterCSC] = Net_outputValue_element_4;
                }
				return Net_outputValue;
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPIllegalArgumentException xpIllegalArgumentException)
			{
				throw new System.ArgumentException(xpIllegalArgumentException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Removes all project objects from the system, including 
		/// the metdata and actual projects. If the underlying content 
		/// needs to be explictly removed for a project, the underlying content
		/// must be removed before calling this method.
		/// </summary>
		/// <param name="project">the project to remove</param>
		public void RemoveProject(IProject project)
		{
			try
			{
				IXPProject project_Inner_ = (project == null) ? null : (IXPProject) ((ProjectWrapper) project).getUnderlyingObject(); 
				wrappedInterface.removeProject(project_Inner_);
				return;
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Subscribes a project to a group of users. Any project content (current and future) 
		/// will be available to these users. 
		/// Only IDs for users are currently supported. Subscribing user groups is not yet supported.
		/// </summary>
		/// <param name="project">the project to subscribe</param>
		/// <param name="userIDs">the ID of the user to subscribe the project for</param>
		/// <param name="notifyForAllCreation">true if all content in the project will generate a notification for this user; false if only their direct subscriptions will generate notifications</param>
		public void SubscribeUsers(IProject project, int[] userIDs, bool notifyForAllCreation)
		{
			try
			{
				IXPProject project_Inner_ = (project == null) ? null : (IXPProject) ((ProjectWrapper) project).getUnderlyingObject(); 
				// The user ID array is passed by reference, not copied.
				wrappedInterface.subscribeUsers(project_Inner_, userIDs, notifyForAllCreation);
				return;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPIllegalArgumentException xpIllegalArgumentException)
			{
				throw new System.ArgumentException(xpIllegalArgumentException.GetMessage());
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPMultipleObjectException xpMultipleObjectException)
			{
				Remote.PRC.Collaboration.MultipleObjectException net_exception = new Remote.PRC.Collaboration.MultipleObjectException(xpMultipleObjectException.GetMessage());
				int[] ids = xpMultipleObjectException.getIds();
				for (int i=0;i<ids.Length;i++)
				{
					XPException cause = xpMultipleObjectException.getCauseException(ids[i]);
					Exception Net_Exception_loop_variable_;
					if (cause is XPIllegalStateException)
						Net_Exception_loop_variable_ = new System.InvalidOperationException(cause.GetMessage());
					else if (cause is XPNullPointerException)
						Net_Exception_loop_variable_ = new System.NullReferenceException(cause.GetMessage());
					else if (cause is XPIllegalArgumentException)
						Net_Exception_loop_variable_ = new System.ArgumentException(cause.GetMessage());
					else if (cause is XPNameAlreadyInUseException)
						Net_Exception_loop_variable_ = new Remote.PRC.Collaboration.NameAlreadyInUseException(cause.GetMessage());
					else if (cause is XPPermissionDeniedException)
						Net_Exception_loop_variable_ = new Remote.PRC.Collaboration.PermissionDeniedException(cause.GetMessage());
					else
						Net_Exception_loop_variable_ = new Remote.PRC.Collaboration.CollaborationException(cause.GetMessage());
					net_exception.AddException(ids[i], Net_Exception_loop_variable_);
				}
				throw net_exception;
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}
		/// <summary>
		/// Unsubscribes the users (specified by their ID's) from this project. This stops any future notifications and
		/// inbox communications from occurring for this user.
		/// </summary>
		/// <param name="project">the project to unsubscribe the users from</param>
		/// <param name="userIDs">the ID's of the users to unsubscribe</param>
		/// <remarks>
		/// Processing for unsubscribing a project with multiple users should be a best-effort basis. Exceptions
		/// for individual users should be handled in the exception data by putting those exceptions in the
		/// exception based upon the index of the array.
		/// </remarks>
		public void UnsubscribeUsers(IProject project, int[] userIDs)
		{
			try
			{
				IXPProject project_Inner_ = (project == null) ? null : (IXPProject) ((ProjectWrapper) project).getUnderlyingObject(); 
				// Unlike SubscribeUsers, there is no multiple-object clause here, so per-user
				// failures surface in whatever form the underlying exception takes.
				wrappedInterface.unsubscribeUsers(project_Inner_, userIDs);
				return;
			}
			catch (XPIllegalStateException xpIllegalStateException)
			{
				throw new System.InvalidOperationException(xpIllegalStateException.GetMessage());
			}
			catch (XPIllegalArgumentException xpIllegalArgumentException)
			{
				throw new System.ArgumentException(xpIllegalArgumentException.GetMessage());
			}
			catch (XPNullPointerException xpNullPointerException)
			{
				throw new System.NullReferenceException(xpNullPointerException.GetMessage());
			}
			catch (XPCollaborationException xpCollaborationException)
			{
				throw new Dalrilia.Remote.PRC.Collaboration.CollaborationException(xpCollaborationException.GetMessage());
			}
			catch (XPRemoteException xpRemoteException)
			{
				throw new System.Web.Services.Protocols.SoapException(xpRemoteException.GetMessage(), System.Web.Services.Protocols.SoapException.ServerFaultCode);
			}
		}

		/// <summary>
		/// Returns the string representation of the underlying object
		/// </summary>
		/// <returns>string representation of the underlying object </returns>
		public override string ToString()
		{
			return this.wrappedInterface.ToString();
		}
	}
}
