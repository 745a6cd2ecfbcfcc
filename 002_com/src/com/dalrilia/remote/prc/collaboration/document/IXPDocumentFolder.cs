/*
 * A folder in a project's document tree, reached upward through getParentFolder. It has an
 * editable name and description next to a store method, access levels per role, an email address,
 * and created and modified dates guarded by has methods.
 */
using System;
using com.dalrilia.remote.prc.collaboration.project;
using com.dalrilia.remote.prc.collaboration.security;
using com.dalrilia.openfoundation.util;

namespace com.dalrilia.remote.prc.collaboration.document
{

	public interface IXPDocumentFolder
	{
		void store();
		String getDetailsURL();
		bool isDefaultSecurity();
		void setDefaultSecurity(bool isDefaultSecurity);
		/// <summary>
		/// Checked against XPDocumentFolderPermission, which is separate from the
		/// XPDocumentPermission used for documents.
		/// </summary>
		bool isActionAllowed(XPDocumentFolderPermission permission);
		String getPath(String pathSeparationString);
		IXPDocumentFolder getParentFolder();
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
		bool hasCreatedDate();
		bool hasLastModifiedDate();
		XPDateTime getLastModifiedDate();

	}
}
