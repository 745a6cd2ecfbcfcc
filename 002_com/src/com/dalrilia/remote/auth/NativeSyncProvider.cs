/*
 * Adapts an object implementing ISyncProvider to IXPOOSyncProvider, casting it once in the
 * constructor. GetGroups and GetUsers copy each SyncObjectList page, with its done flag, into an
 * XPSyncObjectList. AttachToGroup wraps the returned IGroup in a NativeGroup, and Initialize
 * converts XPNamedValue entries into a SyncInfo. Reset and Shutdown are forwarded unchanged.
 */
using System;
using com.dalrilia.remote.xp;
using com.dalrilia.remote.auth.xp;
using Dalrilia.Remote.Auth;
using com.dalrilia.remote.util.xp;

namespace com.dalrilia.remote.auth
{
	public class NativeSyncProvider : IXPOOSyncProvider
	{
		// reference to the ISyncProvider implementation
		private ISyncProvider impl = null;

		public NativeSyncProvider(Object oImpl)
		{
			try
			{
				// A non-implementing object throws InvalidCastException and is rethrown as
				// XPServiceException naming its type; a null object passes the cast.
				impl = (ISyncProvider)oImpl;
			}
			catch (InvalidCastException ice)
			{
				string classname = oImpl.GetType().Name;
				throw new XPServiceException("ISyncProvider interface not implemented.  Object is type " + classname + "\nInternal message = " + ice.Message);
			}
		}

        public XPSyncObjectList GetGroups()
		{
			// A group built with SyncObject.CreateGroup carries its name as AuthName as well. For
			// example, CreateGroup("Sales", "g1") is copied as XPSyncObject("Sales", "Sales",
			// "g1").
			SyncObjectList so = impl.GetGroups();
			SyncObject[] containerSO = so.GetSyncObjects();
			XPSyncObject[] xpSO = new XPSyncObject[containerSO.Length];
			for (int i = 0; i < containerSO.Length; ++i)
			{
				xpSO[i] = new XPSyncObject(containerSO[i].Name, containerSO[i].AuthName, containerSO[i].UniqueName);
			}
			return new XPSyncObjectList(xpSO, so.GetDone());
		}

        public XPSyncObjectList GetUsers()
		{
			// Users keep their own AuthName, copied in name, auth name, unique name order.
			SyncObjectList so = impl.GetUsers();
			SyncObject[] containerSO = so.GetSyncObjects();
			XPSyncObject[] xpSO = new XPSyncObject[containerSO.Length];
			for (int i = 0; i < containerSO.Length; ++i)
			{
				xpSO[i] = new XPSyncObject(containerSO[i].Name, containerSO[i].AuthName, containerSO[i].UniqueName);
			}
			return new XPSyncObjectList(xpSO, so.GetDone());
		}

        public IXPGroup AttachToGroup(String groupID)
		{
			// The result is wrapped even when it is null; NativeGroup then reports "null" as its
			// class name.
			return new NativeGroup(impl.AttachToGroup(groupID));
		}

        public bool Initialize(XPNamedValue[] syncInfo)
		{
			// syncInfo must be non-null; an empty array gives an empty SyncInfo.
			Dalrilia.Remote.Util.NamedValue[] nvArray = new Dalrilia.Remote.Util.NamedValue[syncInfo.Length];
			for (int i = 0; i < syncInfo.Length; ++i)
			{
				nvArray[i] = new Dalrilia.Remote.Util.NamedValue(syncInfo[i].Name, syncInfo[i].Value);
			}
			Dalrilia.Remote.Auth.SyncInfo containerSyncInfo = new Dalrilia.Remote.Auth.SyncInfo(nvArray);
			// Returns the implementation's result unchanged.
			return impl.Initialize(containerSyncInfo);
		}

        public void Reset()
		{
			impl.Reset();
		}

        public void Shutdown()
		{
			impl.Shutdown();
		}
	}
}
