/*
 * A document in a project folder, with an editable name, description, author and content type next
 * to a store method. It also carries access levels per role, checkout state and version history,
 * and its content can be read as an XPInputStream.
 */
using System;
using com.dalrilia.openfoundation.io;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;

namespace com.dalrilia.remote.prc.collaboration.document
{
	public interface IXPDocument
	{
		void store();
		String getDetailsURL();
		String getContentURL();
		bool isDefaultSecurity();
		void setDefaultSecurity(bool isDefaultSecurity);
		bool isActionAllowed(XPDocumentPermission permission);
		/// <summary>
		/// The caller chooses the separator string placed between the parts of the path.
		/// </summary>
		String getPath(String pathSeparationString);
		IXPDocumentFolder getContainingFolder();
		String getAuthor();
		void setAuthor(String author);
		XPDateTime getCheckedOutDate();
		bool hasCheckedOutDate();
		bool hasCreatedDate();
		bool hasLastModifiedDate();
		bool isCheckedOut();
		XPInputStream getContentAsInputStream();
		/// <summary>
		/// This overload takes a version number, which IXPDocumentVersion.getVersionNumber supplies
		/// for each history entry.
		/// </summary>
		XPInputStream getContentAsInputStream(int version);
		IXPDocumentVersion[] getVersionHistory();
		IXPObjectReference[] getObjectReferences();
		String getContentType();
		void setContentType(String contentType);
		int getID();
		String getName();
		void setName(String name);
		String getDescription();
		void setDescription(String description);
		XPAccessLevel getAccessLevel(XPRoleType roleType);
		void setAccessLevel(XPRoleType roleType, XPAccessLevel accessLevel);
		IXPProject getContainingProject();
		int getOwnerUserID();
		XPDateTime getCreatedDate();
		XPDateTime getLastModifiedDate();
		/// <summary>
		/// Publishing state is a flag plus the ID of the published portal document.
		/// </summary>
		bool isPublishedToPortal();
		int getPublishedPortalDocumentID();
	}
}
