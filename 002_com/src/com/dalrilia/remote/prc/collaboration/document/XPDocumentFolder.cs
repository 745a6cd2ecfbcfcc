using System;

using com.dalrilia.remote.prc.xp;

using com.dalrilia.openfoundation.util;

using IXPCollaborationDocumentProcedures = com.dalrilia.remote.prc.collaboration.transport.client.IXPCollaborationDocumentProcedures;
using TransportDocumentFolder = com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentFolder;

namespace com.dalrilia.remote.prc.collaboration.document
{
	/// <summary>
	/// Default implementation of IXPDocumentFolder
	/// </summary>
	public class XPDocumentFolder : XPDocumentBase, IXPDocumentFolder
	{
		/// <summary>
		/// The email address.
		/// </summary>
		private String emailAddress;

		/// <summary>
		/// Private so that folders are only made through createNew (state 'new') or fromTransport
		/// (state 'live'), which fix the state each path relies on.
		/// </summary>
		private XPDocumentFolder(XPRemoteSession session) : base(session) { }

		/// <summary>
		/// Return true if the session's user has the permission specified.  This method is equivalent to 
		/// calling getSecurityDescriptor().isAllowed(session.getCurrentUser(), permission.intValue()), 
		/// but is more efficient.
		/// @return true if the user has the specified permission on the resource
		/// @throws IllegalArgumentException if permission is null or if the permission is unknown
		/// </summary>
		public virtual bool isActionAllowed(XPDocumentFolderPermission permission)
		{
			// A null permission fails here with a null-pointer exception before its intValue() is
			// read below.
			XPDocumentVerifier.validCheck(permission, "permission");
			try
			{
				// The true flag is passed through to the base check. The permission's integer
				// value is what the server understands.
				return base.isActionAllowed(permission.intValue(), true);
			}
			catch (XPIllegalArgumentException)
			{
				// The base rejects an ID it does not know with an argument exception. Since the
				// value came from a typed permission object, this is reported as an internal
				// error.
				throw XPDocumentConvertor.createInternalException("Invalid permission ID: " + permission.intValue());
			}
		}

		/// <summary>
		/// Return the folder contained within the current folder.  If the folder is the root folder for 
		/// a project, this method will return null. 
		/// @return the folder that contains this folder, or null if this is a root project folder.
		/// @throws IllegalStateException if the folder is in deleted or new state
		/// </summary>
		public virtual IXPDocumentFolder getParentFolder()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			// A containing folder ID of zero marks a root project folder, so there is no parent to
			// fetch and null is returned without calling the server.
			if (containingFolderId == 0)
			{
				return null;
			}
			IXPDocumentManager dcms = session.getCollaborationFactory().getDocumentManager();
			IXPDocumentFolder folder = null;
			try
			{
				// This fetch goes to the server. An argument exception here means the stored
				// parent ID no longer names a folder, and it is reported as a state inconsistency.
				folder = dcms.getDocumentFolder(containingFolderId);
			}
			catch (XPIllegalArgumentException)
			{
				throw new XPIllegalStateException("Internal inconsistency. Parent folder ID is invalid: " + containingFolderId + ".");
			}
			return folder;
		}

		/// <summary>
		/// Save the folder, changing an existing record in the database.  If the folder is new (it was 
		/// created with XPDocumentFolder.createNew() and has not been inserted anywhere), this method will have no effect.
		/// @throws IllegalStateException if this method is called on an object that is new, deleted, or has a state of unknown
		/// </summary>
		public virtual void store()
		{
			if (isStateNew())
			{
				return;
			}
			checkStateNotDeleted();
			// The whole object is sent, not just the changed fields, so every field must be
			// current before this call.
			TransportDocumentFolder t = toTransport();
			IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
			TransportDocumentFolder transportResult = null;
			try
			{
				// hasSecurityChanged() tells the server whether to write the access levels as well
				// as the ordinary fields.
				transportResult = proc.storeDocumentFolder(session.getLoginToken(), t, hasSecurityChanged());
			}
			catch (Exception e)
			{
				// Any failure is converted through the shared translation policy, so callers only
				// see the library's own exception types.
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			// The server's copy replaces local fields and marks the folder live. This picks up
			// values the server sets, such as the modified date.
			copyFromTransport(transportResult);
		}

		/// <summary>
		/// Create a new folder that has not yet been inserted into the database.
		/// &lt;p&gt;This method calls no procedures.&lt;/p&gt;
		/// @param session the session under which to create this folder
		/// @param name the name of the folder
		/// @param description a description of the folder
		/// @param userId the userId of the creator of this folder
		/// @return a new folder.  This folder will be in the 'new' state, and may be passed to
		///         IXPDocumentManager.insertNewFolder.  The new folder will remain in the 'new' state
		///         until it is inserted into a project using the insertNewFolder method.  While it is in
		///         the new state, calls to store() will have no effect..
		/// @throws IllegalArgumentException on null parameters
		/// </summary>
		internal static XPDocumentFolder createNew(XPRemoteSession session, String name, String description, int ownerUserId)
		{
			XPDocumentVerifier.validCheck(session, "session");
			XPDocumentVerifier.validCheck(name, "name");
			XPDocumentVerifier.validCheck(description, "description");
			// The owner ID must be positive. Zero or a negative value throws
			// XPIllegalArgumentException, which createNewFolder reports as an invalid session
			// user.
			XPDocumentVerifier.validCheck(ownerUserId, "ownerUserId");
			XPDocumentFolder folder = new XPDocumentFolder(session);
			folder.name = name;
			folder.description = description;
			folder.ownerUserId = ownerUserId;
			// New folders start on default security until insert chooses whether to inherit from
			// the parent.
			folder.defaultSecurity = true;
			// Only the 'new' state lets insert proceed. No server call is made until then.
			folder.markStateNew();
			return folder;
		}

		/// <summary>
		/// Insert this new folder into the database and put it into the specified parent folder.  Prior to insertion, the folder must be 
		/// in the 'new' state (see createNew).  After insertion, the folder is in the 'live' state.
		/// @param parent the folder in which to insert the new folder
		/// @param inheritSecurity if true, the new folder's security will be inherited from that of the parent folder.  If false, 
		/// the security will be set to default.
		/// @throws System.InvalidOperationException if the folder is not currently in the 'new' state
		/// @throws System.ArgumentException on null parameters
		/// </summary>
		internal virtual void insert(XPDocumentFolder parent, bool inheritSecurity)
		{
			// The parent must exist on the server, so a parent that is new or deleted is rejected.
			XPDocumentVerifier.validCheck(parent, "parent", false);
			if (!(isStateNew()))
			{
				throw new XPIllegalStateException("Can only insert new folders.");
			}
			// Project and parent IDs are taken from the parent before toTransport, so the insert
			// request carries the new location.
			containingProjectId = parent.getContainingProjectId();
			containingFolderId = parent.getID();
			IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
			TransportDocumentFolder transportResult = null;
			TransportDocumentFolder t = toTransport();
			try
			{
				// The parent ID is passed both as an argument and inside the transport object set
				// on the line above.
				transportResult = proc.insertNewFolder(session.getLoginToken(), containingFolderId, t, inheritSecurity);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			// Only the values the server generates are copied here. Name, description and access
			// levels stay as they were set locally.
			id = transportResult.getId();
			detailsUrl = transportResult.getUrl();
			path = transportResult.getPath();
			createdDate = (XPDateTime)transportResult.getCreatedDate();
			lastModifiedDate = (XPDateTime)transportResult.getLastModifiedDate();
			// The state must be live before store(), which sends the whole object in a second call
			// and then reloads every field from the server.
			markStateLive();
			store();
		}

		/// <summary>
		/// Converts this object into a XMLSerializable/soap object.
		/// &lt;p&gt;This method calls no procedures.&lt;/p&gt;
		/// @return a soap object representing this one
		/// </summary>
		internal virtual TransportDocumentFolder toTransport()
		{
			TransportDocumentFolder folder = new TransportDocumentFolder();
			folder.setContainingProjectId(containingProjectId);
			folder.setCreatedDate(createdDate);
			folder.setDefaultSecurity(defaultSecurity);
			folder.setDescription(description);
			folder.setId(id);
			folder.setLastModifiedDate(lastModifiedDate);
			folder.setName(name);
			folder.setOwnerUserId(ownerUserId);
			folder.setParentFolderId(containingFolderId);
			folder.setPath(path);
			folder.setUrl(detailsUrl);
			// An access level that is not set is sent as -1. The same applies to the member and
			// guest levels on the next two lines.
			folder.setLeaderAccessLevel(leaderAccessLevel != null ? leaderAccessLevel.intValue() : -1);
			folder.setMemberAccessLevel(memberAccessLevel != null ? memberAccessLevel.intValue() : -1);
			folder.setGuestAccessLevel(guestAccessLevel != null ? guestAccessLevel.intValue() : -1);
			folder.setEmailAddress(emailAddress);
			return folder;
		}

		/// <summary>
		/// Converts a soap object into a new folder.
		/// &lt;p&gt;This method calls no procedures.&lt;/p&gt;
		/// @param session the session under which to create the new folder
		/// @param source the folder to convert
		/// @return a folder containing the information from source, or null if source is null
		/// @throws IllegalArgumentException on null session
		/// </summary>
		public static XPDocumentFolder fromTransport(XPRemoteSession session, TransportDocumentFolder source)
		{
			// Null in gives null out without checking the session, so a missing server result
			// becomes a null folder and not an exception.
			if (source == null)
			{
				return null;
			}
			XPDocumentVerifier.validCheck(session, "session");
			XPDocumentFolder folder = new XPDocumentFolder(session);
			folder.copyFromTransport(source);
			return folder;
		}

		/// <summary>
		/// Copies all fields from soap object to this folder. 
		/// &lt;p&gt;This method calls no procedures.&lt;/p&gt;
		/// @param source the folder to convert
		/// </summary>
		internal virtual void copyFromTransport(TransportDocumentFolder source)
		{
			id = source.getId();
			name = source.getName();
			ownerUserId = source.getOwnerUserId();
			path = source.getPath();
			detailsUrl = source.getUrl();
			defaultSecurity = source.isDefaultSecurity();
			createdDate = (XPDateTime)source.getCreatedDate();
			lastModifiedDate = (XPDateTime)source.getLastModifiedDate();
			containingFolderId = source.getParentFolderId();
			containingProjectId = source.getContainingProjectId();
			description = source.getDescription();
			emailAddress = source.getEmailAddress();
			// The three transport integers are passed together so the base class can rebuild its
			// access level objects.
			setAccessLevels(source.getLeaderAccessLevel(), source.getMemberAccessLevel(), source.getGuestAccessLevel());
			// Every copy marks the folder live, including when copyFromTransport is called from
			// store().
			markStateLive();
		}

		/// <summary>
		/// Delete the folder from the database, and mark it as deleted.  Deleted objects may still be 
		/// referenced, but will throw an IllegalStateException if one attempts to access their data.
		/// Equivalent to calling new XPDocumentManager(session).removeDocumentFolder(this);
		/// </summary>
		public virtual void delete()
		{
			// Only a live folder is removed on the server. A new folder, or one in any other
			// state, is just marked deleted locally.
			if (isStateLive())
			{
				IXPCollaborationDocumentProcedures proc = session.getCollaborationDocumentProcedures();
				try
				{
					proc.removeDocumentFolder(session.getLoginToken(), getID());
				}
				catch (Exception e)
				{
					throw XPProceduralExceptionTranslationPolicy.translate(e);
				}
			}
			// This is reached only if the server call succeeded or was skipped. A failed removal
			// leaves the state unchanged.
			markStateDeleted();
		}

		/// <summary>
		/// Returns the email address.
		/// </summary>
		/// <returns>The Email address.</returns>
		public virtual string getEmailAddress()
		{
			return this.emailAddress;
		}

		/// <summary>
		/// Sets the email address.
		/// </summary>
		/// <param name="emailAddress">An Email address.</param>
		public virtual void setEmailAddress(String emailAddress)
		{
			this.emailAddress = emailAddress;
		}
	}
}
