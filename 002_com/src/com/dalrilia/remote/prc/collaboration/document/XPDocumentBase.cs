using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.xp;
using XPAccessLevel = com.dalrilia.remote.prc.collaboration.security.XPAccessLevel;
using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPIllegalStateException = com.dalrilia.openfoundation.util.XPIllegalStateException;

namespace com.dalrilia.remote.prc.collaboration.document
{
	/// <summary>
	/// Abstract base class for document and document folder objects.
	/// </summary>
	public abstract class XPDocumentBase : XPAbstractPersistent
	{
		/// <summary>
		/// Every server call made by this object goes through this session; the constructor
		/// dereferences it, so a null session fails at construction.
		/// </summary>
		internal XPRemoteSession session;

		// Security Attributes
		protected bool defaultSecurity = false;
		/// <summary>
		/// Set only by setAccessLevel and passed to the server on store, so that role access levels
		/// are sent as changed only after an explicit edit.
		/// </summary>
		protected bool securityChanged = false;

		// User Attributes
		protected string name;
		protected string description;

		// Audit Attributes
		protected int containingProjectId;
		protected int containingFolderId;
		protected int id;
		protected XPDateTime createdDate = null;
		protected int ownerUserId;
		protected XPDateTime lastModifiedDate = null;

		// Derived, Read Only
		protected string detailsUrl;
		/// <summary>
		/// Filled only from the server copy; it holds the names from the root down to this item,
		/// the item's own name included.
		/// </summary>
		protected string[] path;
		
		// Security, although user is concerned about, it is not really attribute on this object
		protected XPAccessLevel leaderAccessLevel;
		/// <summary>
		/// These three are null until loaded from the server or set through setAccessLevel.
		/// </summary>
		protected XPAccessLevel memberAccessLevel;
		protected XPAccessLevel guestAccessLevel;


		/** Constructor */
		protected XPDocumentBase(XPRemoteSession session)
		{
			this.session = session;
			// Defaults the owner to the logged-in user; createNew and copyFromTransport overwrite
			// it afterwards.
			this.ownerUserId = session.getUserManager().getCurrentUserID();
		}


		/**
		 * Gets the details page url for this document or folder
		 * @return String for the details page url
		 * @throws XPCollaborationException
		 */	
		public virtual string getDetailsURL()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return detailsUrl;
		}


		/**
		 * checks whether this object has created date set
		 * @return boolean true if created date has been set, false otherwise
		 */
		public virtual bool hasCreatedDate()
		{
			// getCreatedDate checks state first, so this throws on a new or deleted object rather
			// than returning false.
			return (getCreatedDate() != null);
		}


		/**
		 * checks whether this object has last modified date set
		 * @return boolean true if last modified date has been set, false otherwise
		 */
		public virtual bool hasLastModifiedDate()
		{
			return (getLastModifiedDate() != null);
		}


		/**
		 * Determines if this object uses the default security scheme.
		 * This refers to the flag indicating that this document
		 * should always be secured al the same level as its container.
		 *
		 * @return boolean true if this document obeys the default security scheme,
		 * false if associated with specific security
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual bool isDefaultSecurity()
		{
			checkStateNotDeleted();

			return defaultSecurity;
		}


		/**
		 * Returns the path for this item.	<br>
		 * The returned path will be from the root down to the item itself (inclusive)
		 * @param pathSeparationString separator to use when constructing the path.
		 * @return String path for this item.
		 * @throws XPCollaborationException if any unexpected error occurs
		 */
		public virtual string getPath(string pathSeparationString)
		{		
			// path is null until the object has been loaded from the server, which is why a new
			// object is refused here.
			checkStateNotNew();
			checkStateNotDeleted();
			XPDocumentVerifier.validCheck(pathSeparationString, "pathSeparationString");

			XPStringBuilder sb = new XPStringBuilder();
			// The separator goes only between elements, e.g. {"Root","Specs","a.doc"} with "/"
			// gives "Root/Specs/a.doc"; an empty path gives "".
			for (int i=0;i<path.Length; i++)
			{
				if (i > 0)
					sb.Append(pathSeparationString);
				sb.Append(path[i]);
			}

			return sb.ToString();
		}


		/**
		 * @return int unique ID
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual int getID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return id;
		}

		/**
		 * @return String name
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual string getName()
		{
			checkStateNotDeleted();
			return name;
		}

		/**
		 * @param String name
		 * @throws XPCollaborationException if any general error occurs
		 * @throws XPCollaborationInputValidationException if argument is invalid
		 */
		public virtual void setName(string name)
		{
			checkStateNotDeleted();
			XPDocumentVerifier.validCheck(name, "name");
			this.name = name;
		}


		/**
		 * @return XPFolder that contains this item.  If this item is the root
		 * folder for a document this returns null.
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual IXPDocumentFolder getContainingFolder()
		{
			checkStateNotNew();
			checkStateNotDeleted();

			// A folder id of 0 means there is no containing folder, so the server is not queried.
			if (containingFolderId==0) //shortcircuit
				return null;
			
			IXPDocumentManager fFact = session.getCollaborationFactory().getDocumentManager();
			IXPDocumentFolder folder = null;

			try
			{
				folder = fFact.getDocumentFolder(containingFolderId);
			}
			catch (XPIllegalArgumentException e)
			{
				// A rejected id means local state disagrees with the server, so it is reported as
				// an internal inconsistency and not as bad caller input.
				throw XPDocumentConvertor.createInternalException("Containing folder ID is invalid: " + containingFolderId);
			}
			
			// A null result means the folder was removed on the server after this object was
			// loaded.
			if (folder == null)
				throw new XPCollaborationException("Containing folder no longer exists.");
			
			return folder;
		}


		/**
		 * @return String description
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual string getDescription()
		{
			checkStateNotDeleted();
			return description;
		}



		/**
		 * @param String description
		 * @throws XPCollaborationException if any general error occurs
		 * @throws XPCollaborationInputValidationException if argument is invalid
		 */
		public virtual void setDescription(string description)
		{
			checkStateNotDeleted();
			XPDocumentVerifier.validCheck(description, "description");
			this.description = description;
		}


		/**
		 * 
		 * @return IXPProject that contains this item
		 * @throws XPCollaborationException if any general error occurs
		 */	
		public virtual IXPProject getContainingProject()
		{
			checkStateNotNew();
			checkStateNotDeleted();
			
			IXPProjectManager pFact = session.getCollaborationFactory().getProjectManager();
			IXPProject project = null;
			
			try
			{
				project = pFact.getProject(containingProjectId);
			}
			catch (XPIllegalArgumentException e)
			{
				throw XPDocumentConvertor.createInternalException("Containing folder ID is invalid: " + containingProjectId);
			}
			
			if (project == null)
				throw new XPCollaborationException("Containing project no longer exists");
			
			return project;
		}

		/**
		 * @param boolean isDefaultSecurity set to true if this document should obey
		 * default security scheme
		 */
		public virtual void setDefaultSecurity(bool isDefaultSecurity)
		{
			checkStateNotDeleted();
			this.defaultSecurity = isDefaultSecurity;
		}


		/**
		 * @return XPDateTime containing creation date.
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual XPDateTime getCreatedDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();

			return createdDate;
		}

		/**
		 * @return int for owner user ID
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual int getOwnerUserID()
		{
			checkStateNotDeleted();
			return ownerUserId;
		}
	
		/**
		 * @return XPDateTime containing last modified date.
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual XPDateTime getLastModifiedDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return lastModifiedDate;
		}	

		internal virtual int getContainingProjectId()
		{
			return this.containingProjectId;
		}

		internal virtual int getContainingFolderId()
		{
			return this.containingFolderId;
		}


		/**
		* Get the XPAccessLevel for the given XPRoleType.
		* @param roleType XPRoleType the role which you wish to retrieve the matching access level remotely
		* @return XPAccessLevel the XPRemoteAccessLevel for the given XPRoleType
		* @throws XPCollaborationException if any general error occurs
		*/
		public virtual XPAccessLevel getAccessLevel(XPRoleType roleType)
		{
			checkStateNotDeleted();
			checkStateNotNew();
			
			// Only the three roles LEADER, MEMBER and GUEST carry an access level; any other role
			// counts as an internal inconsistency.
			if (roleType == XPRoleType.LEADER)
				return leaderAccessLevel;
			else if (roleType == XPRoleType.MEMBER)
				return memberAccessLevel;
			else if(roleType == XPRoleType.GUEST)
				return guestAccessLevel;
			else
				throw XPDocumentConvertor.createInternalException("Invalid Role Type: " + roleType.ToString());
		}
	
	

		/**
		* Set the XPRemoteAccessLevel for the given XPRemoteRole
		* @param XPRemoteRole the role which you wish to retrieve the matching access level remotely
		* @param XPRemoteAccessLevel the XPRemoteAccessLevel for the given XPRemoteRole
		* @throws XPCollaborationException if any general error occurs
		* @throws XPCollaborationInputValidationException if argument is invalid
		*/
		public virtual void setAccessLevel(XPRoleType roleType, XPAccessLevel accessLevel)
		{			
			checkStateNotDeleted();
			checkStateNotNew();
			XPDocumentVerifier.validCheck(roleType, "roleType");
			XPDocumentVerifier.validCheck(accessLevel, "accessLevel");
	
			// Objects using default security take their access from the container, so explicit
			// levels are refused until default security is turned off.
			if (defaultSecurity)
				throw new XPIllegalStateException("Cannot adjust security on object using default security. Please call setDefaultSecurity(false) first.");

			if (roleType.Equals(XPRoleType.LEADER))
				leaderAccessLevel = accessLevel;
			else if (roleType.Equals(XPRoleType.MEMBER))
				memberAccessLevel = accessLevel;
			else if (roleType.Equals(XPRoleType.GUEST))
				guestAccessLevel = accessLevel;
			else
				throw XPDocumentConvertor.createInternalException("Invalid Role Type: " + roleType.ToString());

			// Marks security as changed only after a valid level has been assigned, so a rejected
			// call leaves the flag untouched.
			securityChanged = true;
		}
	

		/**
		 * Checks whether the logged in user is allowed to perform an activity
		 * @param permissionId int one of the permission constants matching an activity to be performed
		 * @param isFolder boolean 
		 * @return <CODE>boolean</CODE>, true if the logged in user is allowed to perform the activity,
		 * false otherwise
		 * @throws XPCollaborationException if any general error occurs
		 */
		protected virtual bool isActionAllowed(int permissionId, bool isFolder)
		{
			checkStateNotDeleted();
			checkStateNotNew();

			IXPCollaborationSecurityProcedures sec = session.getCollaborationSecurityProcedures();
			string token = session.getLoginToken();
			try
			{
				if (isFolder)
					return sec.isDocumentFolderActionAllowed(token, getID(), permissionId);
				else
					return sec.isDocumentActionAllowed(token, getID(), permissionId);
			}
			catch (Exception e)
			{
				// Every failure of the remote call, including transport errors, is converted
				// through the translation policy so callers see collaboration exceptions.
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
		}

		protected virtual bool hasSecurityChanged()
		{
			return securityChanged;
		}


		/// <summary>
		/// -1 means the server supplied no value for that role; the defaults are then ADMIN for
		/// leaders, EDIT for members and READ for guests.
		/// </summary>
		protected virtual void setAccessLevels(int leaderAccessLevel,
											   int memberAccessLevel,
											   int guestAccessLevel)
		{
			if (leaderAccessLevel != -1)
				this.leaderAccessLevel = XPAccessLevel.parse(leaderAccessLevel);
			else
				this.leaderAccessLevel = XPAccessLevel.ADMIN;

			if (memberAccessLevel != -1)
				this.memberAccessLevel = XPAccessLevel.parse(memberAccessLevel);
			else
				this.memberAccessLevel = XPAccessLevel.EDIT;
		
			if (guestAccessLevel != -1)
				this.guestAccessLevel = XPAccessLevel.parse(guestAccessLevel);
			else
				this.guestAccessLevel = XPAccessLevel.READ;
		}
	}
}
