/*
 * Mutable bean for a document folder: its identity, name, description, owner, URL, project, parent
 * folder id, path, email address, security flag and three role access levels. Each accessor reads
 * or replaces one field with no validation, and no setter changes any other field.
 */
namespace com.dalrilia.remote.prc.collaboration.transport.client
{
	using com.dalrilia.openfoundation;
	using com.dalrilia.openfoundation.util;

	public class XPDocumentFolder
	{
		private int id;
		private string name;
		private string description;
		/// <summary>
		/// Both dates are typed as object, so any value can be stored and readers must cast.
		/// </summary>
		private object lastModifiedDate;
		private object createdDate;
		private int ownerUserId;
		private string url;
		private int containingProjectId;
		/// <summary>
		/// A plain int that defaults to 0. Nothing here checks that it names an existing folder or
		/// that it differs from this folder's own id.
		/// </summary>
		private int parentFolderId;
		private bool defaultSecurity;
		/// <summary>
		/// Null until setPath runs. getPath returns this same array rather than a copy, so edits to
		/// its elements change the folder's path.
		/// </summary>
		private string[] path;
		private string emailAddress;

		/// <summary>
		/// Starts at -1 instead of the int default of 0, as do the member and guest levels below.
		/// </summary>
		private int leaderAccessLevel = -1;

		private int memberAccessLevel = -1;

		private int guestAccessLevel = -1;

		public XPDocumentFolder()
		{
		}

		public virtual int getLeaderAccessLevel()
		{
			return leaderAccessLevel;
		}

		/// <summary>
		/// Stores any int, including -1 again, and checks no range.
		/// </summary>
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

		public virtual bool isDefaultSecurity()
		{
			return defaultSecurity;
		}

		public virtual void setDefaultSecurity(bool defaultSecurity)
		{
			this.defaultSecurity = defaultSecurity;
		}

		public virtual string[] getPath()
		{
			return path;
		}

		public virtual void setPath(string[] path)
		{
			this.path = path;
		}

		public virtual int getParentFolderId()
		{
			return parentFolderId;
		}

		/// <summary>
		/// The parameter parentFolderID is stored in parentFolderId with no check against this
		/// folder's own id.
		/// </summary>
		public virtual void setParentFolderId(int parentFolderID)
		{
			parentFolderId = parentFolderID;
		}

		public virtual string getEmailAddress()
		{
			return emailAddress;
		}

		public virtual void setEmailAddress(string emailAddress)
		{
			this.emailAddress = emailAddress;
		}

	}

}
