/*
 * Adds community queries to ObjectManagerWrapper by forwarding each one to the wrapped
 * cross-platform community manager. Returned queries are wrapped in ObjectQueryWrapper, and ints
 * and bools pass straight through. Remote failures are split in two: those flagged as portal
 * errors become a PortalException around the inner exception, and the rest rethrow the inner
 * exception as a SoapException.
 */
using System;
using Dalrilia.Remote.PRC;

namespace Dalrilia.Remote.PRC
{
	/// <summary>  Plumbing class to wrap ICommunityManager implementations.  This class is
	/// necessary to support cross-platform platform.  Classes beginning with XP return
	/// this class in most methods.
	/// </summary>
	/// <seealso cref="prc.xp.IXPCommunityManager">
	/// </seealso>

	internal class CommunityManagerWrapper : ObjectManagerWrapper, ICommunityManager
	{
		private com.dalrilia.remote.prc.xp.IXPCommunityManager wrappedInterface;

		/// <summary>
		/// The same object is handed to the base class, so the inherited object-manager calls and
		/// the community calls here reach one wrapped instance.
		/// </summary>
		internal CommunityManagerWrapper(com.dalrilia.remote.prc.xp.IXPCommunityManager wrappedInterface) : base(wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		/// <summary>
		/// This hides the base method rather than overriding it, so which one runs depends on the
		/// static type of the reference. Both return the same object.
		/// </summary>
		internal new Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		public IObjectQuery GetCommunityPages(int communityID)
		{
			try
			{
				int tmpCommunityID = communityID;
				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.GetCommunityPages(tmpCommunityID);
				// A null query from the wrapped manager is returned as null rather than wrapped.
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				if (ex.isPortalException() == true)
				{
					throw new Dalrilia.Remote.PRC.PortalException(ex.GetInnerException());
				}
				else
				{
					// The inner exception is cast, not wrapped, so any inner type other than
					// SoapException surfaces as InvalidCastException.
					throw (System.Web.Services.Protocols.SoapException) ex.GetInnerException();
				}
			}
		}

		public int GetCommunityParentId(int communityID)
		{
			try
			{
				int tmpCommunityID = communityID;
				// The parent ID is returned as given; this layer adds no check for a community
				// without a parent.
				int tmpParentID = wrappedInterface.GetCommunityParentId(tmpCommunityID);
				int parentID = tmpParentID;
				return parentID;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				if (ex.isPortalException() == true)
				{
					throw new Dalrilia.Remote.PRC.PortalException(ex.GetInnerException());
				}
				else
				{
					throw (System.Web.Services.Protocols.SoapException) ex.GetInnerException();
				}
			}
		}

		public IObjectQuery GetSubCommunities(int communityID)
		{
			try
			{
				int tmpCommunityID = communityID;
				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.GetSubCommunities(tmpCommunityID);
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				if (ex.isPortalException() == true)
				{
					throw new Dalrilia.Remote.PRC.PortalException(ex.GetInnerException());
				}
				else
				{
					throw (System.Web.Services.Protocols.SoapException) ex.GetInnerException();
				}
			}
		}

		public bool IsSubCommunitiesPresent(int communityID)
		{
			try
			{
				int tmpCommunityID = communityID;
				bool tmpIsSubCommunitiesPresent = wrappedInterface.IsSubCommunitiesPresent(tmpCommunityID);
				bool isSubCommunitiesPresent = tmpIsSubCommunitiesPresent;
				return isSubCommunitiesPresent;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				if (ex.isPortalException() == true)
				{
					throw new Dalrilia.Remote.PRC.PortalException(ex.GetInnerException());
				}
				else
				{
					throw (System.Web.Services.Protocols.SoapException) ex.GetInnerException();
				}
			}
		}

		public override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
