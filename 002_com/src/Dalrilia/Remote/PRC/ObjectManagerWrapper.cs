/*
 * Adapts a cross-platform object manager to IObjectManager. Each method copies or unwraps its .NET
 * arguments and calls the matching lower-case method on the wrapped manager. Any returned query,
 * row, extended data or ACL is wrapped in the matching wrapper, and null results stay null. Error
 * translation is the same in every method: a malformed URL becomes HttpException with the message,
 * a remote error flagged as a portal error becomes PortalException around its inner exception, and
 * any other remote error rethrows its inner exception as a SoapException. The ACL methods add
 * ArgumentException for illegal arguments, and UpdateACL adds ACLEntryReadOnlyException.
 */
using System;
using com.dalrilia.remote.prc.procedural.xp;

namespace Dalrilia.Remote.PRC
{
	/// <summary>  Plumbing class to wrap IObjectManager implementations.  This class is
	/// necessary to support cross-platform platform.  Classes beginning with XP return
	/// this class in most methods.
	/// </summary>
	/// <seealso cref="prc.xp.IXPObjectManager">
	/// </seealso>

	internal class ObjectManagerWrapper : IObjectManager
	{
		/// <summary>
		/// Assigned only in the constructor; every method forwards to this one instance.
		/// </summary>
		private com.dalrilia.remote.prc.xp.IXPObjectManager wrappedInterface;

		internal ObjectManagerWrapper(com.dalrilia.remote.prc.xp.IXPObjectManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}

		internal Object getUnderlyingObject()
		{
			return wrappedInterface;
		}

		/// <summary>
		/// The fullest overload converts all three object arguments before the single remote call,
		/// so a conversion failure leaves the wrapped manager untouched.
		/// </summary>
		public IObjectQuery QueryObjects(int folderID, int startRow, int maxRows, ObjectProperty sortProperty, bool ascending, ObjectProperty[] propsToReturn, QueryFilter[] filters)
		{
			try
			{
				int tmpFolderID = folderID;
				int tmpStartRow = startRow;
				int tmpMaxRows = maxRows;
				// A null sortProperty throws NullReferenceException here, and none of the handlers
				// below catch it.
				XPObjectProperty tmpSortProperty = sortProperty.GetUnderlyingProperty();
				bool tmpAscending = ascending;
				// The XP array has the same length and order as propsToReturn. For example, {Name,
				// Created} becomes a two-element array holding XPObjectProperty.Name and
				// XPObjectProperty.Created, and an empty array stays empty. A null array or a null
				// element throws NullReferenceException.
				XPObjectProperty[] tmpPropsToReturn = new XPObjectProperty[propsToReturn.Length];
				for (int i = 0; i < propsToReturn.Length; i++)
				{
					XPObjectProperty tmpProps = propsToReturn[i].GetUnderlyingProperty();
					tmpPropsToReturn[i] = tmpProps;
				}
				// Filters are converted the same way, one to one by position.
				com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] tmpFilters = new com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[filters.Length];
				for (int i = 0; i < filters.Length; i++)
				{
					com.dalrilia.remote.prc.procedural.xp.XPQueryFilter tmpFilter = filters[i].GetUnderlyingObject();
					tmpFilters[i] = tmpFilter;
				}

				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.queryObjects(tmpFolderID, tmpStartRow, tmpMaxRows, tmpSortProperty, tmpAscending, tmpPropsToReturn, tmpFilters);
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{

				// Only the message is carried over; the cross-platform exception is not attached
				// as an inner exception.
				throw new System.Web.HttpException(ex.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException ex)
			{
				// The flag decides the .NET type. Portal errors keep the inner exception as the
				// cause of a new PortalException, while other errors throw the inner exception
				// object itself.
				if (ex.isPortalException() == true)
				{
					throw new Dalrilia.Remote.PRC.PortalException(ex.GetInnerException());
				}
				else
				{
					// The cast assumes a SoapException inside; any other inner type would surface
					// as InvalidCastException instead.
					throw (System.Web.Services.Protocols.SoapException) ex.GetInnerException();
				}
			}
		}

		/// <summary>
		/// Works like the full overload but with no column list or filters, so what comes back for
		/// those is left to the wrapped manager's own defaults.
		/// </summary>
		public IObjectQuery QueryObjects(int folderID, int startRow, int maxRows, ObjectProperty sortProperty, bool ascending)
		{
			try
			{
				int tmpFolderID = folderID;
				int tmpStartRow = startRow;
				int tmpMaxRows = maxRows;
				// The sort property is still unwrapped first, so a null sortProperty fails with
				// NullReferenceException before the remote call.
				XPObjectProperty tmpSortProperty = sortProperty.GetUnderlyingProperty();
				bool tmpAscending = ascending;
				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.queryObjects(tmpFolderID, tmpStartRow, tmpMaxRows, tmpSortProperty, tmpAscending);
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		/// <summary>
		/// Also drops sorting; only the folder and the row window are passed on.
		/// </summary>
		public IObjectQuery QueryObjects(int folderID, int startRow, int maxRows)
		{
			try
			{
				int tmpFolderID = folderID;
				int tmpStartRow = startRow;
				int tmpMaxRows = maxRows;
				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.queryObjects(tmpFolderID, tmpStartRow, tmpMaxRows);
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		/// <summary>
		/// Passes only the folder, leaving the row window and sorting to the wrapped manager.
		/// </summary>
		public IObjectQuery QueryObjects(int folderID)
		{
			try
			{
				int tmpFolderID = folderID;
				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.queryObjects(tmpFolderID);
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		/// <summary>
		/// Passes nothing, so the choice of folder as well as the window is up to the wrapped
		/// manager.
		/// </summary>
		public IObjectQuery QueryObjects()
		{
			try
			{
				com.dalrilia.remote.prc.xp.IXPObjectQuery tmpObjectQuery = wrappedInterface.queryObjects();
				IObjectQuery objectQuery = (tmpObjectQuery == null) ? null : new ObjectQueryWrapper(tmpObjectQuery);

				return objectQuery;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		public IObjectQueryRow QuerySingleObject(int objectID)
		{
			try
			{
				// The ID is forwarded unchanged. No range check is made here, so the wrapped
				// manager judges invalid IDs.
				int tmpObjectID = objectID;
				com.dalrilia.remote.prc.xp.IXPObjectQueryRow tmpObjectQueryRow = wrappedInterface.querySingleObject(tmpObjectID);
				// A single row is wrapped in ObjectQueryRowWrapper, or null stays null.
				IObjectQueryRow objectQueryRow = (tmpObjectQueryRow == null) ? null : new ObjectQueryRowWrapper(tmpObjectQueryRow);

				return objectQueryRow;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		public IExtendedData QueryExtendedData(int objectID)
		{
			try
			{
				int tmpObjectID = objectID;
				com.dalrilia.remote.prc.xp.IXPExtendedData tmpExtendedData = wrappedInterface.queryExtendedData(tmpObjectID);
				// Extended data is wrapped in ExtendedDataWrapper, and a null result is returned
				// as null.
				IExtendedData extendedData = (tmpExtendedData == null) ? null : new ExtendedDataWrapper(tmpExtendedData);

				return extendedData;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		public string LookupUUID(int objectID)
		{
			try
			{
				int tmpObjectID = objectID;
				// Strings pass straight through, so a null UUID from the wrapped manager is
				// returned as null.
				string tmpLookupUUID = wrappedInterface.lookupUUID(tmpObjectID);
				string lookupUUID = tmpLookupUUID;
				return lookupUUID;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		public int[] QueryCommunitiesForPortlet(int portletID)
		{
			try
			{
				int tmpPortletID = portletID;
				// The array is returned without being copied here, so changes by the caller act on
				// the same array the wrapped manager returned.
				int[] tmpQueryCommunitiesForPortlet = wrappedInterface.queryCommunitiesForPortlet(tmpPortletID);
				int[] queryCommunitiesForPortlet = tmpQueryCommunitiesForPortlet;
				return queryCommunitiesForPortlet;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		public int LookupObjectID(String UUID)
		{
			try
			{
				// The UUID string is forwarded unchanged, including null or empty values.
				String tmpUUID = UUID;
				int tmpLookupObjectID = wrappedInterface.lookupObjectID(tmpUUID);
				int lookupObjectID = tmpLookupObjectID;
				return lookupObjectID;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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

		public IACL QueryACL(int objectID)
		{
			try
			{
				int tmpObjectID = objectID;
				com.dalrilia.remote.prc.xp.IXPACL tmpACL = wrappedInterface.queryACL(tmpObjectID);
				// The ACL is wrapped in ACLWrapper, whose methods translate entry-level errors on
				// later edits.
				IACL aCL = (tmpACL == null) ? null : new ACLWrapper(tmpACL);

				return aCL;
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				
				throw new System.Web.HttpException(ex.GetMessage());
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
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{

				// Among this class's methods, only QueryACL and UpdateACL translate
				// illegal-argument errors.
				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public void UpdateACL(int objectID, IACL acl)
		{
			try
			{
				int tmpObjectID = objectID;
				// The acl must be an ACLWrapper, as QueryACL returns, or the cast throws
				// InvalidCastException, and a null acl is forwarded as null. An ACL got from
				// QueryACL and edited through its IACL methods can be passed back here, because it
				// wraps the same cross-platform ACL.
				com.dalrilia.remote.prc.xp.IXPACL tmpACL = (acl == null) ? null : (com.dalrilia.remote.prc.xp.IXPACL) ((ACLWrapper) acl).getUnderlyingObject();
				wrappedInterface.updateACL(tmpObjectID, tmpACL);
			}
			catch (com.dalrilia.openfoundation.util.XPMalformedURLException ex)
			{
				throw new System.Web.HttpException(ex.GetMessage());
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
			catch (com.dalrilia.remote.prc.xp.XPACLEntryReadOnlyException ex)
			{
				// An update can also fail on a read-only entry; the thrown exception exposes that
				// entry through getCauseEntry.
				throw new ACLEntryReadOnlyException(ex);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException ex)
			{

				throw new System.ArgumentException(ex.GetMessage());
			}
		}

		public override string ToString()
		{
			// The text comes from the wrapped manager, not from this wrapper.
			return wrappedInterface.ToString();
		}
	}
}
