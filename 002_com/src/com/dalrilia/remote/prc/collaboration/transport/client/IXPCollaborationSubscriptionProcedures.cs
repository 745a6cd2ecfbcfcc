/*
 * Declares the Subscription calls a web service client makes, each led by the login token; a
 * subscribed object is named by a class ID, object ID and project ID, and users by arrays of int
 * IDs.
 */
using System;
using com.dalrilia.remote.prc.collaboration;

namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	
	/// <summary> Represents a web service remote procedure call for the Subscription module
	/// 
	/// </summary>
	public interface IXPCollaborationSubscriptionProcedures
	{
		int[] getSubscribedUserIDs(System.String loginToken, int classID, int objectID, int projectID);
		void subscribeUsers(System.String loginToken, int classID, int objectID, int projectID, int[] userIDs);
		void subscribeUsersToProject(String loginToken, int projectID, int[] userIDs, bool notifyForAllCreation);
		void unsubscribeUsers(System.String loginToken, int classID, int objectID, int projectID, int[] userIDs);
	}
}
