using System;
using com.dalrilia.remote.prc.collaboration.calendar;
using com.dalrilia.openfoundation.internationalization;

namespace com.dalrilia.remote.prc.collaboration.project
{

	/// <summary>
	/// Creates, finds, copies and manages subscriptions for projects.
	/// </summary>
	public interface IXPProjectManager
	{
		/// <summary>
		/// Creates a project with the given name and description.
		/// </summary>
		IXPProject createProject(String name, String description);
		void removeProject(IXPProject project);
		IXPProjectFilter createProjectFilter();
		IXPProject getProject(int projectID);
		/// <summary>
		/// Get the project for a given community.
		/// </summary>
		/// <param name="communityID"></param>
		/// <returns>
		/// May be null if there's no user associated with the community
		/// or if a user cannot view the particular community project (usually due
		/// to being in a group that it does not have access to).
		/// </returns>
		IXPProject getCommunityProject(int communityID);
		/// <summary>
		/// Get the project for the current user's personal project.
		/// </summary>
		/// <returns>
		/// Returns the user's personal project. May be null if the user is
		/// not logged in or if there's some sort of error fetching the project.
		/// </returns>
		IXPProject getPersonalProject();
		IXPProject[] queryProjects(IXPProjectFilter projectFilter);
		/// <summary>
		/// dateShiftType and timezone control how dates in the copied content are moved into the
		/// target project.
		/// </summary>
		void copyProjectContent(
			IXPProject sourceProject,
			IXPProject targetProject,
			XPDateShiftType dateShiftType,
			XPTimeZone timezone,
			String documentHistoryComment);
		/// <summary>
		/// Copies only the project's metadata, not its content, onto targetProject.
		/// </summary>
		IXPProject copyProjectMetaData(
			IXPProject sourceProject,
			IXPProject targetProject);
		int[] getSubscribedUserIDs(
			IXPProject project);
		/// <summary>
		/// When notifyForAllCreation is set, the users are notified of every new object created in
		/// the project.
		/// </summary>
		void subscribeUsers(
			IXPProject project, int[] userIDs, bool notifyForAllCreation);
		void unsubscribeUsers(
			IXPProject project, int[] userIDs);
	}
}
