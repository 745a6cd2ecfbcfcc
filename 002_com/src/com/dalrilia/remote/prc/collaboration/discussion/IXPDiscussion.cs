/*
 * A discussion within a project, with an editable name and description next to a store method,
 * access levels per role, moderators kept as user IDs, and creation and removal of its messages.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	public interface IXPDiscussion
	{
		void store();
		String getDetailsURL();
		bool isDefaultSecurity();
		void setDefaultSecurity(bool isDefaultSecurity);
		/// <summary>
		/// Permission checks take an XPDiscussionPermission, and access levels are read and set per
		/// XPRoleType.
		/// </summary>
		bool isActionAllowed(XPDiscussionPermission permission);
		void addModerator(int userID);
		void removeModerator(int userID);
		int[] getModeratorIDs();
		IXPDiscussionMessage createDiscussionMessage(String subject, String body);
		void removeDiscussionMessage(IXPDiscussionMessage message);
		int getID();
		String getName();
		String getEmailAddress();
		void setName(String name);
		String getDescription();
		void setDescription(String description);
		XPAccessLevel getAccessLevel(XPRoleType roleType);
		void setAccessLevel(XPRoleType roleType, XPAccessLevel accessLevel);
		IXPProject getContainingProject();
		int getOwnerUserID();
		XPDateTime getCreatedDate();
		/// <summary>
		/// Each has method pairs with a date getter, so a caller can test whether a date exists
		/// before reading it.
		/// </summary>
		bool hasCreatedDate();
		XPDateTime getLastModifiedDate();
		bool hasLastModifiedDate();
		IXPObjectReference[] getObjectReferences();
	}
}
