/*
 * A project that also carries IXPPersistent lifecycle state. Its name, description, status, start
 * date and project folder ID are editable next to a store method, access goes through getRole, and
 * its dates are guarded by has methods.
 */
using System;
namespace com.dalrilia.remote.prc.collaboration.project
{
	public interface IXPProject : IXPPersistent
	{
		void store();
		bool isActionAllowed(XPProjectPermission permission);
		String getDetailsURL();
		com.dalrilia.openfoundation.util.XPDateTime getStartDate();
		void setStartDate(com.dalrilia.openfoundation.util.XPDateTime startDate);
		/// <summary>
		/// Returns the role object for one XPRoleType, whose access levels and members are managed
		/// through IXPRole.
		/// </summary>
		com.dalrilia.remote.prc.collaboration.security.IXPRole getRole(com.dalrilia.remote.prc.collaboration.security.XPRoleType roleType);
		XPProjectStatus getStatus();
		void setStatus(XPProjectStatus status);
		int getID();
		String getName();
		void setName(String name);
		String getDescription();
		void setDescription(String description);
		int getOwnerUserID();
		bool hasCreatedDate();
		com.dalrilia.openfoundation.util.XPDateTime getCreatedDate();
		com.dalrilia.openfoundation.util.XPDateTime getLastModifiedDate();
		bool hasLastModifiedDate();
		bool hasStartDate();
		int getProjectFolderID();
		void setProjectFolderID(int projectFolderID);
	}
}
