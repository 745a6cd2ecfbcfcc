/*
 * Mutable bean for one message in a discussion: its id, parent id, indentation level, subject,
 * body, description, owner, URL, project and discussion ids, approval flag and two timestamps.
 * Setters store values unchanged. Nothing checks that the parent id, indentation level and
 * containing ids agree with each other.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPDiscussionMessage
	{
		private int id;

		/// <summary>
		/// A plain int. Nothing here ties it to parentId or limits its range.
		/// </summary>
		private int indentationLevel;

		/// <summary>
		/// Holds the int default of 0 until set, and this class gives no meaning to any particular
		/// value.
		/// </summary>
		private int parentId;

		private string description;
		/// <summary>
		/// Typed as object, so any value is accepted and readers must cast.
		/// </summary>
		private object lastModifiedDate;
		private object createdDate;
		private int ownerUserId;
		private string url;
		private int containingProjectId;
		private int containingDiscussionId;
		private string body;
		private string subject;
		/// <summary>
		/// Stays false until setApproved(true) is called.
		/// </summary>
		private bool approved;

		public XPDiscussionMessage()
		{
		}

		public virtual int getId()
		{
			return id;
		}

		public virtual int getIndentationLevel()
		{
			return indentationLevel;
		}

		public virtual void setIndentationLevel(int indentationLevel)
		{
			this.indentationLevel = indentationLevel;
		}

		public virtual int getParentId()
		{
			return parentId;
		}

		public virtual void setParentId(int parentId)
		{
			this.parentId = parentId;
		}

		/// <summary>
		/// Setter for the id that getId returns. The two are separated by the indentation and
		/// parent accessors.
		/// </summary>
		public virtual void setId(int id)
		{
			this.id = id;
		}

		public virtual string getDescription()
		{
			return description;
		}

		public virtual void setDescription(string description)
		{
			this.description = description;
		}

		public virtual object getLastModifiedDate()
		{
			return lastModifiedDate;
		}

		public virtual void setLastModifiedDate(object lastModifiedDate)
		{
			this.lastModifiedDate = lastModifiedDate;
		}

		public virtual object getCreatedDate()
		{
			return createdDate;
		}

		public virtual void setCreatedDate(object createdDate)
		{
			this.createdDate = createdDate;
		}

		public virtual int getOwnerUserId()
		{
			return ownerUserId;
		}

		public virtual void setOwnerUserId(int ownerUserID)
		{
			ownerUserId = ownerUserID;
		}

		public virtual string getUrl()
		{
			return url;
		}

		public virtual void setUrl(string url)
		{
			this.url = url;
		}

		public virtual int getContainingProjectId()
		{
			return containingProjectId;
		}

		public virtual void setContainingProjectId(int projectID)
		{
			containingProjectId = projectID;
		}

		public virtual string getBody()
		{
			return body;
		}

		public virtual void setBody(string body)
		{
			this.body = body;
		}

		public virtual int getContainingDiscussionId()
		{
			return containingDiscussionId;
		}

		public virtual void setContainingDiscussionId(int discussionID)
		{
			containingDiscussionId = discussionID;
		}

		public virtual bool isApproved()
		{
			return approved;
		}

		public virtual void setApproved(bool approved)
		{
			this.approved = approved;
		}

		public virtual string getSubject()
		{
			return subject;
		}

		public virtual void setSubject(string subject)
		{
			this.subject = subject;
		}
	}
}
