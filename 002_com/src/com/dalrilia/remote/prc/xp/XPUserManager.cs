/*
 * Answers questions about the user behind a remote session: group membership, user ID and activity
 * rights. Server calls go through the session's procedure objects with its login token, while the
 * user ID is read from the token itself.
 */
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.procedural.xp;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.prc.xp
{
	internal class XPUserManager : IXPUserManager
	{
		private XPRemoteSession session;

		public XPUserManager(XPRemoteSession session)
		{
			this.session = session;
		}

		public virtual int[] getCurrentUserGroups()
		{
			IXPSessionProcedures sessionProcedures = session.getSessionProcedures();
			return sessionProcedures.GetCurrentUserGroupMembership(session.getLoginToken());
		}

		public virtual int getCurrentUserID()
		{
			string loginToken = session.getLoginToken();
			try {
				// The token is parsed locally by LoginTokenUtil with no server call. If it rejects
				// the token with XPIllegalArgumentException, that is reported as an XPException
				// with the cause attached.
				int userID = LoginTokenUtil.extractUserID(loginToken);
				return userID;
			} catch (XPIllegalArgumentException ex) {
				throw new XPException("Could not retrieve user ID.", ex);
			}
		}

		public virtual bool checkCurrentUserActivityRight(string activityRightURI)
		{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			string loginToken = session.getLoginToken();
			bool result = userProcedures.CheckCurrentUserActivityRight(loginToken, activityRightURI);
			return result;
		}

		public virtual IXPEnumerator getCurrentUserActivityRights()
		{
			IXPUserProcedures userProcedures = session.getUserProcedures();
			string loginToken = session.getLoginToken();
			// The returned array is copied into an XPArrayList so the result can be handed back as
			// an IXPEnumerator.
			string[] arrResults = userProcedures.GetCurrentUserActivityRights(loginToken);
			XPArrayList results = new XPArrayList();

			for (int i = 0; i < arrResults.Length; i++)
			{
				results.Add(arrResults[i]);
			}

			return results.GetEnumerator();
		}
	}
}
