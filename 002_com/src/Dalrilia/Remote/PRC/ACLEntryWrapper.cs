/*
 * Adapts a cross-platform ACL entry to IACLEntry. Each call is forwarded to the wrapped object,
 * and object class and access level values are converted between the two type systems.
 */
using System;

namespace Dalrilia.Remote.PRC
{
	/// <summary> Wrapper class for ACLEntry. Classes beginning with XP for cross-platform  
	/// return this class in many methods.
	/// </summary>
	internal class ACLEntryWrapper : IACLEntry
	{
		private com.dalrilia.remote.prc.xp.IXPACLEntry wrappedInterface;

		internal ACLEntryWrapper(com.dalrilia.remote.prc.xp.IXPACLEntry wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		internal Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		public bool IsReadOnly()
		{
			bool tmpIsReadOnly = wrappedInterface.isReadOnly();
			return tmpIsReadOnly;
		}

		public ObjectClass GetPrincipalObjectClass()
		{
			com.dalrilia.remote.prc.xp.XPObjectClass tmpOClass = wrappedInterface.getPrincipalObjectClass();
			// The object class is mapped by its integer value, so ObjectClass members must carry
			// the same numbers as the cross-platform ones.
			ObjectClass oClass = (ObjectClass) tmpOClass.toInteger();
			return oClass;
		}

		public int GetPrincipalID()
		{
			int tmpPrincipalID = wrappedInterface.getPrincipalID();
			return tmpPrincipalID;
		}

		public AccessLevel GetAccessLevel()
		{
			com.dalrilia.remote.prc.xp.XPAccessLevel tmpLevel = wrappedInterface.getAccessLevel();
			// A new AccessLevel is built on each call, so compare the result with Equals rather
			// than by reference against AccessLevel.READ and the others.
			AccessLevel accessLevel = new AccessLevel(tmpLevel);
			return accessLevel;
		}

		public void SetAccessLevel(AccessLevel newLevel)
		{
			com.dalrilia.remote.prc.xp.XPAccessLevel tmpNewLevel = newLevel.getUnderlyingObject();
			wrappedInterface.setAccessLevel(tmpNewLevel);
		}

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
