/*
 * Mutable bean for one document: its identity, name, description, author, owner, two URLs, project
 * and folder ids, path, content type, check-out state and three role access levels. Each getter
 * returns its field, and each setter replaces it without checks. Fields can therefore hold values
 * that disagree, such as a check-out date alongside checkedOut set to false.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPDocument
	{
		private int id;
		private string name;
		private string description;
		/// <summary>
		/// These dates and checkedOutDate are typed as object. They stay null until set, and
		/// callers must cast them.
		/// </summary>
		private object lastModifiedDate;
		private object createdDate;
		private int ownerUserId;
		/// <summary>
		/// Two separate URL strings. Setting one never changes the other.
		/// </summary>
		private string detailsUrl;
		private string contentUrl;
		private int containingProjectId;
		/// <summary>
		/// Folder and project ids are independent ints, and nothing checks that the folder belongs
		/// to the project.
		/// </summary>
		private int containingFolderId;
		private bool defaultSecurity;
		private string author;
		/// <summary>
		/// Defaults to false. setCheckedOut and setCheckedOutDate are separate calls, so a caller
		/// changing the check-out state must update both.
		/// </summary>
		private bool checkedOut;
		private object checkedOutDate;
		private string contentType;
		/// <summary>
		/// Null until set. It is stored and returned as the same array reference, not a copy.
		/// </summary>
		private string[] path;

		/// <summary>
		/// Each access level starts at -1 instead of 0 and keeps that value until its setter is
		/// called.
		/// </summary>
		private int leaderAccessLevel = -1;

		private int memberAccessLevel = -1;

		private int guestAccessLevel = -1;

		public XPDocument()
		{

		}

		public virtual int getLeaderAccessLevel()
		{
			return leaderAccessLevel;
		}

		public virtual void setLeaderAccessLevel(int leaderAccessLevel)
		{
			this.leaderAccessLevel = leaderAccessLevel;
		}

		public virtual int getMemberAccessLevel()
		{
			return memberAccessLevel;
		}

		public virtual void setMemberAccessLevel(int memberAccessLevel)
		{
			this.memberAccessLevel = memberAccessLevel;
		}

		public virtual int getGuestAccessLevel()
		{
			return guestAccessLevel;
		}

		public virtual void setGuestAccessLevel(int guestAccessLevel)
		{
			this.guestAccessLevel = guestAccessLevel;
		}

		public virtual int getId()
		{
			return id;
		}

		public virtual void setId(int id)
		{
			this.id = id;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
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

		public virtual string getDetailsUrl()
		{
			return detailsUrl;
		}

		public virtual void setDetailsUrl(string detailsUrl)
		{
			this.detailsUrl = detailsUrl;
		}

		public virtual string getContentUrl()
		{
			return contentUrl;
		}

		public virtual void setContentUrl(string contentUrl)
		{
			this.contentUrl = contentUrl;
		}

		public virtual int getContainingProjectId()
		{
			return containingProjectId;
		}

		public virtual void setContainingProjectId(int projectID)
		{
			containingProjectId = projectID;
		}

		public virtual bool isDefaultSecurity()
		{
			return defaultSecurity;
		}

		public virtual void setDefaultSecurity(bool defaultSecurity)
		{
			this.defaultSecurity = defaultSecurity;
		}

		public virtual int getContainingFolderId()
		{
			return containingFolderId;
		}

		public virtual void setContainingFolderId(int folderID)
		{
			containingFolderId = folderID;
		}

		public virtual object getCheckedOutDate()
		{
			return checkedOutDate;
		}

		public virtual void setCheckedOutDate(object checkedOutDate)
		{
			this.checkedOutDate = checkedOutDate;
		}

		public virtual bool isCheckedOut()
		{
			return checkedOut;
		}

		public virtual void setCheckedOut(bool checkedOut)
		{
			this.checkedOut = checkedOut;
		}

		public virtual string getContentType()
		{
			return contentType;
		}

		public virtual void setContentType(string contentType)
		{
			this.contentType = contentType;
		}

		public virtual string[] getPath()
		{
			// Callers get the stored array itself, so writing into it changes this document's
			// path.
			return path;
		}

		public virtual void setPath(string[] path)
		{
			this.path = path;
		}

		public virtual string getAuthor()
		{
			return author;
		}

		public virtual void setAuthor(string author)
		{
			this.author = author;
		}
	}
}
