/*
 * Declares the Security calls a web service client makes, each led by the login token. The five
 * is...ActionAllowed calls share one shape, an int object ID and an int permission ID returning a
 * bool, and differ only in name.
 */
using System;
using com.dalrilia.remote.prc.collaboration;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.project;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the Security module
	/// 
	/// </summary>
	public interface IXPCollaborationSecurityProcedures
	{
		XPRole getRole(System.String loginToken, int projectID, int roleTypeID);
		XPRole storeRole(System.String loginToken, XPRole role);
		bool isProjectActionAllowed(System.String loginToken, int objectID, int permissionID);
		bool isDiscussionActionAllowed(System.String loginToken, int objectID, int permissionID);
		bool isDocumentActionAllowed(System.String loginToken, int objectID, int permissionID);
		bool isDocumentFolderActionAllowed(System.String loginToken, int objectID, int permissionID);
		bool isTaskListActionAllowed(System.String loginToken, int objectID, int permissionID);
		/// <summary>
		/// The member type is passed as an int ID, and the members come back as an array of int
		/// IDs.
		/// </summary>
		int[] getMembers(System.String loginToken, XPRole role, int memberTypeID);
	}
}
