/*
 * Declares the project calls a web service client makes, each led by the login token; projects are
 * addressed by int ID, apart from the personal project, which needs only the token, and the
 * community project, found by community ID.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
/// <summary> Represents a web service remote procedure call for the projects module
/// 
/// </summary>
	public interface IXPCollaborationProjectProcedures
	{
		XPProject getPersonalProject(System.String loginToken);
		XPProject getCommunityProject(System.String loginToken, int communityID);
		XPProject getProject(System.String loginToken, int projectID);
		XPProject storeProject(System.String loginToken, XPProject project);
		void removeProject(System.String loginToken, int projectID);
		XPProject[] queryProjects(System.String loginToken, XPProjectFilter projectFilter);
		/// <summary>
		/// Takes date-shift and time zone arguments, while copyProjectMetaData takes only the two
		/// project IDs and returns an XPProject.
		/// </summary>
		void copyProjectContent(System.String loginToken, int sourceProjectID, int targetProjectID, int dateShiftTypeID, System.String timezoneID, long timezoneRawOffset, System.String documentHistoryComment);
		XPProject copyProjectMetaData(System.String loginToken, int sourceProjectID, int targetProjectID);
	}
}
