/*
 * Adapts the IXPUserProcedures operations onto the UserAPIService SOAP proxy. Each method creates
 * a PRCLogger named after "User" and the operation, calls BeforeRemoteCall, and forwards its
 * arguments unchanged to the proxy method of the same operation. It calls AfterRemoteCall in a
 * finally block. A SoapException from the proxy is logged, then rethrown wrapped in
 * XPRemoteException. ModifyGroupMembership is the one method that reshapes its input: it converts
 * the XP change objects into the proxy's wire type before the call.
 */
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.prc.instrumentation;
using com.dalrilia.openfoundation.extension;
using System.Web.Services.Protocols;

namespace com.dalrilia.remote.prc.soap
{
	/// <summary>
	/// One instance holds one proxy, so all of its calls go to the same endpoint and share that
	/// proxy's connection settings.
	/// </summary>
	public class UserProcedures: IXPUserProcedures
    {
        private string url;
		private UserAPIService userService;
        public UserProcedures(string url)
		{
			this.url = url;
			this.userService = new UserAPIService();
			// The proxy's own constructor sets a different URL, so requests reach the endpoint
			// given here only because of this assignment.
			userService.Url = url;
		}

		public int CreateGroup(string sLoginToken, string sName, string sDescription, int nAdminFolderID, int[] anUserMemberIDs, int[] anGroupMemberIDs)
        {	
			PRCLogger logger = new PRCLogger("User", "CreateGroup");
			// In this method the try starts right after this call, so the finally's
			// AfterRemoteCall runs whether the remote call returns or throws, bracketing it
			// exactly once.
			logger.BeforeRemoteCall();
			try
			{
				return userService.createGroup(sLoginToken, sName, sDescription, nAdminFolderID, anUserMemberIDs, anGroupMemberIDs);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				// Only SoapException is translated, so callers see server faults as
				// XPRemoteException while other exception types, such as WebException from the
				// transport, still pass through unwrapped after the finally runs.
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}

		public void DeleteGroups(string sLoginToken, int[] anGroupIDs)
		{
			PRCLogger logger = new PRCLogger("User", "DeleteGroups");
			logger.BeforeRemoteCall();
			try
			{
				userService.deleteGroups(sLoginToken, anGroupIDs);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}

		public void ModifyGroupMembership(string sLoginToken, int nGroupID, XPGroupMembershipChange[] aChangeSchedule)
		{
			PRCLogger logger = new PRCLogger("User", "ModifyGroupMembership");
			logger.BeforeRemoteCall();
			// Builds an array of the proxy's GroupMembershipChange type with one element per
			// schedule entry in the same order; an empty schedule gives an empty array, and the
			// remote call is still made.
			com.dalrilia.remote.prc.soap.GroupMembershipChange[] changes = new com.dalrilia.remote.prc.soap.GroupMembershipChange[aChangeSchedule.Length];
			for(int i=0; i<aChangeSchedule.Length; i++)
			{
				XPGroupMembershipChange change = aChangeSchedule[i];
				changes[i] = new com.dalrilia.remote.prc.soap.GroupMembershipChange();
				changes[i].classID = change.getClassID();
				changes[i].objectID = change.getObjectID(); 
				// The wire type carries the flag as an int, so a removal becomes 1 and anything
				// else 0; for example, an entry whose isRemove() is true is sent with remove = 1.
				changes[i].remove = change.isRemove()?1:0;
			}
			try
			{
				userService.modifyGroupMembership(sLoginToken, nGroupID, changes);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}

		/// <summary>
		/// Unlike the other operations, this one takes no login token and sends no arguments.
		/// </summary>
		public string GetVersionInfo()
		{
			PRCLogger logger = new PRCLogger("User", "GetVersionInfo");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getVersionInfo();
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}

		public bool CheckCurrentUserActivityRight(string loginToken, string activityRight)
		{
			PRCLogger logger = new PRCLogger("User", "CheckCurrentUserActivityRight");
			logger.BeforeRemoteCall();
			try
			{
				return userService.checkCurrentUserActivityRight(loginToken, activityRight);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}


		public string[] GetCurrentUserActivityRights(string loginToken)
		{
			PRCLogger logger = new PRCLogger("User", "GetCurrentUserActivityRights");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getCurrentUserActivityRights(loginToken);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}

		/// <summary>
		/// Both membership flags are passed straight through, and this layer does not require
		/// either of them to be true.
		/// </summary>
		public int[] getMemberUserIds(string strLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers)
		{
			PRCLogger logger = new PRCLogger("User", "getMemberUserIds");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getMemberUserIds(strLoginToken, nGroupID, bIncludeDynamicMembers, bIncludeStaticMembers);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		} 

		public int[] getMemberGroupIds(string strLoginToken, int nGroupID)
		{
			PRCLogger logger = new PRCLogger("User", "getMemberGroupIds");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getMemberGroupIds(strLoginToken, nGroupID);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		} 

		public int getMemberUserCount(string strLoginToken, int nGroupID, bool bIncludeDynamicMembers, bool bIncludeStaticMembers)
		{
			PRCLogger logger = new PRCLogger("User", "getMemberUserCount");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getMemberUserCount(strLoginToken, nGroupID, bIncludeDynamicMembers, bIncludeStaticMembers);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		} 

		public int getMemberGroupCount(string strLoginToken, int nGroupID)
		{
			PRCLogger logger = new PRCLogger("User", "getMemberGroupCount");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getMemberGroupCount(strLoginToken, nGroupID);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}  

		/// <summary>
		/// No range checking is done here; startIndex and endIndex are sent exactly as given.
		/// </summary>
		public QueryResult getMemberUsers(string strLoginToken, int nGroupID, int startIndex, int endIndex, bool bIncludeDynamicMembers, bool bIncludeStaticMembers)
		{
			PRCLogger logger = new PRCLogger("User", "getMemberUsers");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getMemberUsers(strLoginToken, nGroupID, startIndex, endIndex, bIncludeDynamicMembers, bIncludeStaticMembers);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		} 

		public QueryResult getMemberGroups(string strLoginToken, int nGroupID, int startIndex, int endIndex)
		{
			PRCLogger logger = new PRCLogger("User", "getMemberGroups");
			logger.BeforeRemoteCall();
			try
			{
				return userService.getMemberGroups(strLoginToken, nGroupID, startIndex, endIndex);
			}
			catch (SoapException e)
			{
				logger.LogException(e);
				throw new XPRemoteException(e);
			}
			finally
			{
				logger.AfterRemoteCall();
			}
		}
	}
}
