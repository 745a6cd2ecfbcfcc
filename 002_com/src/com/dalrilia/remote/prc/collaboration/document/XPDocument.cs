using System;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using XPIllegalArgumentException = com.dalrilia.openfoundation.util.XPIllegalArgumentException;
using XPIllegalStateException = com.dalrilia.openfoundation.util.XPIllegalStateException;
using com.dalrilia.remote.prc.collaboration.query;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.remote.prc.collaboration.transport.client;
using com.dalrilia.remote.prc.xp;
using com.dalrilia.remote.rat;

namespace com.dalrilia.remote.prc.collaboration.document
{
	/// <summary>
	/// Client-side view of a repository document. Edits stay local until store or insert sends them
	/// to the server, and the server's reply is then copied back in.
	/// </summary>
	public class XPDocument : XPDocumentBase, IXPDocument
	{
		private bool checkedOut = false;
		private string author = null;
		private XPDateTime checkedOutDate = null;
		private string contentType = null;
		private string contentUrl = null;
		/// <summary>
		/// -2 means not yet fetched from the server, and -1 means not published; any other value is
		/// the portal document id.
		/// </summary>
		private int publishedToPortalID = -2;

		private XPDocument(XPRemoteSession session) : base(session)
		{}



		/**
		 * Create a new document that is associated with no project or folder initially.  In order to insert
		 * the document into the document repository, you must use XPDocumentFolder.insertDocument.
		 *
		 * @param session XPRemoteSession for this remote connection
		 * 
		 * @param String name
		 * @param String description
		 * @param String int ownerUserId.  To create a document owned by the anonymous user,
		 * you must specify -1 for the ownerUserId.
		 * @throws XPCollaborationException if unexpected error is encountered
		 * @throws XPCollaborationInputValidationException if
		 * null is specified for any non-nullable argument or if
		 * arguments are specified as nonnull but cannot equal null.
		 */
		internal static XPDocument createNew(XPRemoteSession session, string name, string description, int ownerUserId)
		{
			XPDocumentVerifier.validCheck(session, "session");
			XPDocumentVerifier.validCheck(name, "name");
			XPDocumentVerifier.validCheck(description, "description");
			XPDocumentVerifier.validCheck(ownerUserId, "ownerUserId");
			
			XPDocument obj = new XPDocument(session);
			obj.name = name;
			obj.ownerUserId = ownerUserId;
			obj.description = description;
			// A new object refuses id, dates and paths until insert gives it server state.
			obj.markStateNew();
			obj.checkedOut = false;
			// New documents start with default security, so they inherit their folder's access
			// levels unless the caller changes this.
			obj.defaultSecurity = true;
			return obj;
		}



		/*
		 * This constructor is only for internal use <i> only </i>
		 * @param XPDocument to transfer
		 */
		internal static XPDocument fromTransport(XPRemoteSession session, com.dalrilia.remote.prc.collaboration.transport.client.XPDocument source) 
		{
			// A null source gives null, so array conversion keeps null entries in their positions.
			if (source == null) 
				return null;

			XPDocumentVerifier.validCheck(session, "session");
		
			XPDocument result = new XPDocument(session);
			result.copyFromTransport(source);
			return result;
		}


		/// <summary>
		/// Overwrites every local field with the server's copy, so unsaved local edits are lost; it
		/// also ends by marking the object live.
		/// </summary>
		internal virtual void copyFromTransport(com.dalrilia.remote.prc.collaboration.transport.client.XPDocument source)
		{
			if (source == null)
				return;
				
			name = source.getName();
			ownerUserId = source.getOwnerUserId();
			contentType = source.getContentType();
			author = source.getAuthor();
			path = source.getPath();
			detailsUrl = source.getDetailsUrl();
			contentUrl = source.getContentUrl();
			defaultSecurity = source.isDefaultSecurity();
			id = source.getId();
			// The transport date is cast directly, so the server's date objects must already be
			// XPDateTime instances.
			createdDate = (XPDateTime)source.getCreatedDate();
			lastModifiedDate = (XPDateTime)source.getLastModifiedDate();
			containingFolderId = source.getContainingFolderId();
			containingProjectId = source.getContainingProjectId();
			checkedOutDate = (XPDateTime)source.getCheckedOutDate();
			checkedOut = source.isCheckedOut();
			description = source.getDescription();
			// Access levels are rebuilt from their integer codes, with -1 replaced by the role
			// defaults.
			setAccessLevels(source.getLeaderAccessLevel(), source.getMemberAccessLevel(), source.getGuestAccessLevel());
			markStateLive();
		}



		internal virtual com.dalrilia.remote.prc.collaboration.transport.client.XPDocument toTransport()
		{
			com.dalrilia.remote.prc.collaboration.transport.client.XPDocument document = new com.dalrilia.remote.prc.collaboration.transport.client.XPDocument();
			document.setAuthor(author);
			document.setCheckedOut(checkedOut);
			document.setCheckedOutDate(checkedOutDate);
			document.setContainingFolderId(containingFolderId);
			document.setContainingProjectId(containingProjectId);
			document.setContentType(contentType);
			document.setCreatedDate(createdDate);
			document.setDefaultSecurity(defaultSecurity);
			document.setDescription(description);
			document.setId(id);
			document.setLastModifiedDate(lastModifiedDate);
			document.setName(name);
			document.setOwnerUserId(ownerUserId);
			document.setPath(path);
			document.setDetailsUrl(detailsUrl);
			document.setContentUrl(contentUrl);

			// A role with no level is sent as -1, the same marker setAccessLevels turns back into
			// a default.
			document.setLeaderAccessLevel(leaderAccessLevel != null ? leaderAccessLevel.intValue() : -1);
			document.setMemberAccessLevel(memberAccessLevel != null ? memberAccessLevel.intValue() : -1);
			document.setGuestAccessLevel(guestAccessLevel != null ? guestAccessLevel.intValue() : -1);
		
			return document;
		}




		internal virtual void insert(XPDocumentFolder parent,
									 string checkInComment,
		                             XPInputStream inStream,
		                             string language,
		                             bool inheritSecurity)
		{
			// Only new documents can be inserted; a live document is updated with store instead.
			if (!isStateNew())
				throw new XPIllegalStateException("Can only insert new documents.");
			
			XPDocumentVerifier.validCheck(parent, "parent", false);
			XPDocumentVerifier.validCheck(inStream, "inStream");
			XPDocumentVerifier.validCheck(checkInComment, "checkInComment");
			XPDocumentVerifier.wseCheck();
			
			// Location fields are taken from the parent before toTransport so the outgoing copy
			// already carries them.
			containingProjectId = parent.getContainingProjectId();
			containingFolderId = parent.getID();
						
			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
			com.dalrilia.remote.prc.collaboration.transport.client.XPDocument doc = null;
			
			try
			{
				// The name and type labels on the container are fixed literals; the document's
				// real name and content type go in the transport copy.
				XPBinaryContainer bin = new XPBinaryContainer("docName","docType",inStream);							
				com.dalrilia.remote.prc.collaboration.transport.client.XPDocument transDoc = this.toTransport();						
				doc = docs.insertNewDocument(session.getLoginToken(), containingFolderId, transDoc, checkInComment, language, bin, inheritSecurity);
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}			

			// Loads the server-assigned id, dates and path before store, which requires a live
			// object.
			copyFromTransport(doc);

			// A second round trip pushes the local state, including any changed security, after
			// the server has created the record.
			store();
		}


		/**
		 * Deletes this document from the database
		 * @throws XPCollaborationException if anything goes wrong.
		 *
		 */
		public virtual void delete()
		{
			// A new document has no server record, so it is only marked deleted locally.
			if (isStateLive())
			{
				IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();				
				try
				{
					docs.removeDocument(session.getLoginToken(), getID());
				}
				catch (Exception e)
				{
					throw XPProceduralExceptionTranslationPolicy.translate(e);
				}
			}
			
			// Marked deleted only after the server removal succeeds; if that call throws, the
			// object stays live.
			markStateDeleted();

		}

		/**
		 * Saves this document to its document folder
		 * @throws com.dalrilia.remote.prc.collaboration.XPCollaborationException if anything goes wrong.
		 */
		public virtual void store()
		{
			checkStateNotDeleted();
			checkStateNotNew();

			com.dalrilia.remote.prc.collaboration.transport.client.XPDocument transDoc = toTransport();
			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
			com.dalrilia.remote.prc.collaboration.transport.client.XPDocument result;
			try
			{
				// The security flag tells the server whether to apply the access levels this copy
				// carries.
				result = docs.storeDocument(session.getLoginToken(), transDoc, hasSecurityChanged());
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			
			// The server result replaces local state, picking up values such as the modification
			// date that the server sets.
			copyFromTransport(result);
		}




		/**
		 * @return String URL path to view content associated with document folder.
		 * @throws XPCollaborationException if failure occurs when retrieving the content.
		 */
		public virtual string getContentURL()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			
			return contentUrl;
		}
	


		/**
		 * @param none
		 */
		public virtual void checkOut()
		{
			checkStateNotDeleted();
			checkStateNotNew();

			// Checked against the local flag only, so a check-out made in another session is found
			// only by the server call.
			if (isCheckedOut())			
				throw new XPIllegalStateException("Document is already checked out.");
			
			com.dalrilia.remote.prc.collaboration.transport.client.XPDocument transDoc = null;
			try
			{
				transDoc = session.getCollaborationDocumentProcedures().checkOutDocument(session.getLoginToken(), getID());
			}
			catch(Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}

			copyFromTransport(transDoc);
			// Forced to true after the copy in case the returned copy does not report the
			// check-out.
			checkedOut = true;
		}
	

	
		/**
		 * Check in document
		 * @param XPInputStream containing the checked in content stream
		 * @param String checkInComment, indicating reason for checking in
		 * @param language String representing locale type for the content
		 */
		public virtual void checkIn(string checkInComment, XPInputStream inStream, string lang, bool keepCheckedOut)
		{
			// The local flag is not refreshed from the server here, so a stale object may reject a
			// valid check-in.
			if(!isCheckedOut())
				throw new XPIllegalStateException("Document is not checked out.");

			XPDocumentVerifier.validCheck(inStream, "inStream");
			XPDocumentVerifier.validCheck(checkInComment, "checkInComment");
			XPDocumentVerifier.wseCheck();

			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
			// The content is sent with fixed labels; the server keeps the document's existing
			// metadata.
			XPBinaryContainer bin = new XPBinaryContainer("docName","docType",inStream);

			try
			{
				docs.checkInDocument(session.getLoginToken(), getID(), checkInComment, lang, bin, keepCheckedOut);
			}
			catch(Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}

			// The flag changes only after the server call succeeds; with keepCheckedOut the
			// document stays checked out.
			if (!keepCheckedOut)
				checkedOut = false;
		}

	
		
		/**
		 * @param none
		 */
		public virtual void undoCheckOut()
		{	
			if (!isCheckedOut())
				throw new XPIllegalStateException("Document is not checked out.");
			
			try
			{
				session.getCollaborationDocumentProcedures().undoDocumentCheckout(session.getLoginToken(), getID());
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}

			checkedOut = false;
		}
	
	
	
		/**
		 * @return String author
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual string getAuthor()
		{
			checkStateNotDeleted();
			return author;
		}

		/**
		 * @param String author
		 * @throws XPCollaborationException if any general error occurs
		 * @throws XPCollaborationInputValidationException if argument is invalid
		 */
		public virtual void setAuthor(string author)
		{
			checkStateNotDeleted();
			XPDocumentVerifier.validCheck(author, "author");
			this.author = author;
		}


		/**
		 * Returns the date and time that the document was checked out
		 * @return XPDateTime the checked out date
		 * @throws XPCollaborationException if any general error occurs
		 */
		public virtual XPDateTime getCheckedOutDate()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			if (isCheckedOut())
			{
				if (hasCheckedOutDate())
					return checkedOutDate;
				else
					throw new XPIllegalStateException("Document has no Checked Out Date.");
			}
			else
				throw new XPIllegalStateException("Document is not checked out.");
		}

		/**
		 * checks whether this object has checked out date set
		 * @return boolean true if checked out date has been set(NOTE: same as isCheckedOut()), false otherwise
		 */
		public virtual bool hasCheckedOutDate()
		{
			// A date alone does not count; the document must also be checked out locally.
			if (isCheckedOut() && (checkedOutDate != null))
				return true;
			else
				return false;
		}

		/**
		 * This method checks whether the document is checked out or not
		 * @return boolean true if it's checked out else false
		 * throws XPCollaborationException
		 */
		public virtual bool isCheckedOut()
		{
			checkStateNotDeleted();
			return checkedOut;
		}

		/**
		 * @param none
		 * @return XPInputStream containing the content stream
		 */
		public virtual XPInputStream getContentAsInputStream()
		{
			XPDocumentVerifier.wseCheck();
			
			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
			XPInputStream inStream = null;
			try
			{
				XPBinaryContainer bin = docs.getDocumentContent(session.getLoginToken(),
					getID(), 0); //hard coded 0, indicates get live version (not checkin version)
				
				inStream = bin.retrieveInputStream();
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			
			return inStream;
		}


		/**
		 * Returns the content type for this document.
		 * @return String content type
		 * @throws XPCollaborationException
		 */
		public virtual string getContentType()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			return this.contentType;
		}



		/**
		 * Sets the content type for this document.
		 * @param String content type
		 * @throws XPCollaborationException
		 */
		public virtual void setContentType(string contentType)
		{
			checkStateNotDeleted();
			XPDocumentVerifier.validCheck(contentType, "contentType");
			this.contentType = contentType;
		}
	
	
		/**
		 * Checks whether the logged in user is allowed to perform an activity
		 * @param XPDocumentPermission permission, a document permission constant matching the activity
		 * @return <CODE>boolean</CODE> true if the logged in user can perform the activity,
		 * false if user cannot perform the activity
		 * @throws XPCollaborationException if document cannot be retrived OR
		 * logged in user is not allowed to perform the activity
		 */
		public virtual bool isActionAllowed(XPDocumentPermission permission)
		{
			XPDocumentVerifier.validCheck(permission, "permission");
			try
			{
				return base.isActionAllowed(permission.intValue(), false);
			}
			catch (XPIllegalArgumentException xe)
			{
				throw XPDocumentConvertor.createInternalException("Invalid permission ID: " + permission.intValue());
			}
		}

		
		
		public virtual bool isPublishedToPortal()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			MaybeRetrievePortalDocumentID();
			// Any value other than -1 counts as published, including ids fetched on an earlier
			// call.
			return (publishedToPortalID != -1);
		}

		public virtual int getPublishedPortalDocumentID()
		{
			checkStateNotDeleted();
			checkStateNotNew();
			MaybeRetrievePortalDocumentID();
			return publishedToPortalID;	
		}
		
		private void MaybeRetrievePortalDocumentID()
		{
			//if this is the first time this method is being called, go the server
			//which will load this attribute, after this method returns,
			//the attribute will have a concrete value to return
			if (publishedToPortalID == -2)
			{
				IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
				try
				{
					publishedToPortalID = docs.getPublishedToPortalDocumentID(session.getLoginToken(), getID());
				}
				catch (Exception e)
				{
					throw XPProceduralExceptionTranslationPolicy.translate(e);
				}
			}
		}

		/**
		 * Get the contents of the indicate version of the document
		 * @param int version, the version of document that you wish to download
		 * @exception XPCollaborationException if any error occurs.
		 */
		public virtual XPInputStream getContentAsInputStream(int version)
		{
			XPDocumentVerifier.wseCheck();
			
			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
			XPInputStream inStream = null;
			
			try
			{
				XPBinaryContainer bin = docs.getDocumentContent(session.getLoginToken(),
					getID(), version);
				
				inStream = bin.retrieveInputStream();
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			
			return inStream;
		}



		/**
		 * Get the all the versions of the document
		 * @exception XPCollaborationException if any error occurs.
		 */
		public virtual IXPDocumentVersion[] getVersionHistory()
		{
			XPDocumentVerifier.wseCheck();

			// If the server reports no versions, an empty array is returned and not null.
			XPDocumentVersion[] dv = new XPDocumentVersion[0];
			
			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
					
			try
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentVersion[] versions = docs.getDocumentVersions(session.getLoginToken(), getID());
				dv = new XPDocumentVersion[versions.Length];
				for (int i = 0; i< versions.Length; i++)
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPDocumentVersion old = versions[i];
					XPDocumentVersion nev = new XPDocumentVersion();
					nev.setCheckInDate((XPDateTime)old.getCheckInDate());
					nev.setComments(old.getComments());
					nev.setDocumentId(old.getDocumentId());
					nev.setNumberBytes(old.getNumberBytes());
					nev.setUserId(old.getUserId());
					nev.setUserName(old.getUserName());
					nev.setVersionDisplayString(old.getVersionDisplayString());
					nev.setVersionNumber(old.getVersionNumber());
					dv[i] = nev;
				}
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			
			return dv;
		}

		/**
		 * Get the object references for given document
		 * @exception XPCollaborationException if any error occurs.
		 */
		public virtual IXPObjectReference[] getObjectReferences()
		{
			XPDocumentVerifier.wseCheck();

			XPObjectReference[] objRefs = new XPObjectReference[0];
			
			IXPCollaborationDocumentProcedures docs = session.getCollaborationDocumentProcedures();
					
			try
			{
				com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference[] thisObjRef = docs.getObjectReferences(session.getLoginToken(), getID());
				objRefs = new XPObjectReference[thisObjRef.Length];
				for (int i = 0; i< thisObjRef.Length; i++)
				{
					com.dalrilia.remote.prc.collaboration.transport.client.XPObjectReference old = thisObjRef[i];
					XPObjectReference nev = new XPObjectReference();
					nev.setName(old.getName());
					nev.setMasterObjectID(old.getMasterObjectID());
					nev.setObjectID(old.getObjectID());
					nev.setClassID(old.getClassID());
					nev.setOwnerID(old.getOwnerID());
					objRefs[i] = nev;
				}
			}
			catch (Exception e)
			{
				throw XPProceduralExceptionTranslationPolicy.translate(e);
			}
			
			return objRefs;
		}
	}
}
