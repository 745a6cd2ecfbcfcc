/*
 * A discussion message with an editable subject, body, description and approval flag next to a
 * store method. Replies are created from the message itself.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.discussion
{
	public interface IXPDiscussionMessage
	{
		void store();
		String getDetailsURL();
		String getSubject();
		void setSubject(String subject);
		String getBody();
		void setBody(String body);
		bool isApproved();
		void setApproved(bool isApproved);
		IXPDiscussionMessage createDiscussionReplyMessage(String subject, String body);
		int getID();
		IXPProject getContainingProject();
		IXPDiscussion getContainingDiscussion();
		int getOwnerUserID();
		XPDateTime getCreatedDate();
		XPDateTime getLastModifiedDate();
		bool hasCreatedDate();
		bool hasLastModifiedDate();
		String getDescription();
		void setDescription(String description);
		/// <summary>
		/// getParentID returns a plain int ID, while the containing project and discussion come
		/// back as objects.
		/// </summary>
		int getParentID();
	}
}
