/*
 * Read-only link to a collaboration object: its IDs, object type, name and owner ID.
 */
using System;

namespace com.dalrilia.remote.prc.collaboration
{
	public interface IXPObjectReference
	{
		int getMasterObjectID();
		int getObjectID();
		XPCollaborationObjectType getCollaborationObjectType();
		String getName();
		int getOwnerID();
	}
}
