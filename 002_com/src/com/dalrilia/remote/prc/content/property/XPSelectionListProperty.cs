/*
 * A property kind that refers to a selection list by UUID and can fetch that list from the server
 * through its session. The UUID is the only link kept: setSelectionList and the transport methods
 * read and write it. Equality and hashing include it alongside the base comparison.
 */
namespace com.dalrilia.remote.prc.content.property
{
	using System;
	using com.dalrilia.openfoundation.util;
	using IXPSelectionList = com.dalrilia.remote.prc.content.selectionlist.IXPSelectionList;
	using XPSelectionList = com.dalrilia.remote.prc.content.selectionlist.XPSelectionList;
	using IXPContentSelectionListProcedures = com.dalrilia.remote.prc.content.transport.client.IXPContentSelectionListProcedures;
	using XPArgumentValidator = com.dalrilia.remote.prc.content.util.XPArgumentValidator;
	using XPProceduralExceptionTranslationPolicy = com.dalrilia.remote.prc.content.util.XPProceduralExceptionTranslationPolicy;
	using XPRemoteSession = com.dalrilia.remote.prc.xp.XPRemoteSession;
	
	public class XPSelectionListProperty:XPBaseProperty, IXPSelectionListProperty
	{
		private XPRemoteSession session = null;
		/// <summary>
		/// Can be null when built from a transport object that carries none; getSelectionList then
		/// fails its null check.
		/// </summary>
		private string selectionListUUID = null;
		
		public XPSelectionListProperty(XPRemoteSession session, string name, string description, string selectionListUUID):base(name, description)
		{
			this.session = session;
			this.selectionListUUID = selectionListUUID;
		}

		/// <summary>
		/// Asks the server on every call rather than caching, and translates any failure into an
		/// XPException.
		/// </summary>
		public virtual IXPSelectionList getSelectionList()
		{
			XPArgumentValidator.checkNotNull(selectionListUUID, "selectionList UUID");
			IXPContentSelectionListProcedures contentSelectionListProcedures = session.getContentSelectionListProcedures();
			XPSelectionList retVal = null;
			try
			{
				com.dalrilia.remote.prc.content.transport.client.XPSelectionList transportSelectionList = contentSelectionListProcedures.getSelectionList(session.getLoginToken(), selectionListUUID);
				retVal = XPSelectionList.fromTransport(session, transportSelectionList);
			}
			catch (System.Exception e)
			{
				XPException p = XPProceduralExceptionTranslationPolicy.translate(e);
				throw p;
			}
			
			return retVal;
		}
		
		public virtual void  setSelectionList(IXPSelectionList selectionList)
		{
			XPArgumentValidator.checkNotNull(selectionList, "selectionList");
			// The cast assumes the list implements IXPPersistent; a list still marked new or
			// already deleted is refused before its UUID is taken.
			IXPPersistent statefulItem = (IXPPersistent) selectionList;
			statefulItem.checkStateNotNew();
			statefulItem.checkStateNotDeleted();
			XPArgumentValidator.checkNotNull(selectionList.getUUID(), "selectionList UUID");
			selectionListUUID = selectionList.getUUID();
		}
		
		public override com.dalrilia.remote.prc.content.transport.client.XPBaseProperty toTransport()
		{
			com.dalrilia.remote.prc.content.transport.client.XPBaseProperty retVal = base.toTransport();
			retVal.setSelectionListUUID(selectionListUUID);
			return retVal;
		}
		
		public override void  setCurrentFromTransport(com.dalrilia.remote.prc.content.transport.client.XPBaseProperty transportProperty)
		{
			base.setCurrentFromTransport(transportProperty);
			this.selectionListUUID = transportProperty.getSelectionListUUID();
		}

		/// <summary>
		/// Only another XPSelectionListProperty can match. The UUIDs are compared with null counted
		/// as a value, then base.Equals checks the strings and exact type.
		/// </summary>
		public  override bool Equals(System.Object baseProperty)
		{
			if (baseProperty == null)
			{
				return false;
			}
			
			if (!(baseProperty is XPSelectionListProperty))
			{
				return false;
			}
			
			XPSelectionListProperty bp = (XPSelectionListProperty) baseProperty;
			if (selectionListUUID == null && bp.selectionListUUID != null)
			{
				return false;
			}
			else if (selectionListUUID != null && !selectionListUUID.Equals(bp.selectionListUUID))
			{
				return false;
			}
			
			return base.Equals(bp);
		}

		/// <summary>
		/// Adds the UUID's hash to the name-based hash; equal objects share both parts, so they
		/// still hash equally.
		/// </summary>
		public  override int GetHashCode()
		{
			if (selectionListUUID != null)
			{
				return base.GetHashCode() + selectionListUUID.GetHashCode();
			}
			else
			{
				return base.GetHashCode();
			}
		}
	}
}
