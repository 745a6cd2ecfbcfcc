using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> DocumentFolderManagerWrapper
	///
	/// Allows the management of DocumentFolders in the Portal.
	///
	/// <p> DocumentFolderManagerWrapper is a black box, hence it will not be communicating
	/// to the remote server after every method call made on it. Instead it will be communicate
	/// to the remote server just before smart object returns or when a network call
	/// is made on the smart object.
	///
	/// </summary>
	///
	/// <seealso cref="">IXPDocumentFolderManager
	///
	/// </seealso>
	internal class DocumentFolderManagerWrapper:IDocumentFolderManager
	{
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}
		private com.dalrilia.remote.prc.xp.IXPDocumentFolderManager wrappedInterface;
		
		/// <summary> This method is not documented as it should not be used
		/// when coding against Foundation Server.
		///
		/// </summary>
		internal DocumentFolderManagerWrapper(com.dalrilia.remote.prc.xp.IXPDocumentFolderManager wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		/// <summary> Used to get the Root folder object.
		///
		/// </summary>
		/// <returns> Root document folder
		///
		/// </returns>
		public IObjectQueryRow GetRootFolder()
		{
			try
			{
				com.dalrilia.remote.prc.xp.IXPObjectQueryRow wrapped = wrappedInterface.GetRootFolder();
				// A null result from the underlying manager is passed through as null rather than
				// wrapped.
				IObjectQueryRow result = (wrapped == null)?null:new ObjectQueryRowWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				// Remote failures are split in two: portal-side errors become PortalException, and
				// anything else is rethrown as the inner exception cast to SoapException.
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					// The cast assumes every non-portal inner exception is a SoapException; any
					// other type would surface as InvalidCastException instead.
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Returns an folder object for given id.
		///
		/// </summary>
		/// <param name="">id to resolve to object
		///
		/// </param>
		/// <returns> Requested document folder object
		///
		/// </returns>
		public IObjectQueryRow GetFolder(int folderID)
		{
			try
			{
				int folderIDTmp = folderID;
				com.dalrilia.remote.prc.xp.IXPObjectQueryRow wrapped = wrappedInterface.GetFolder(folderIDTmp);
				IObjectQueryRow result = (wrapped == null)?null:new ObjectQueryRowWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				// Only the message is kept when the underlying illegal-argument error becomes
				// ArgumentException.
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Returns an object for given path.
		///
		/// </summary>
		/// <param name="folderPath">path to resolve to object
		/// </param>
		/// <returns> Requested document folder object
		///
		/// </returns>
		public IObjectQueryRow GetFolder(string folderPath)
		{
			try
			{
				string folderPathTmp = folderPath;
				com.dalrilia.remote.prc.xp.IXPObjectQueryRow wrapped = wrappedInterface.GetFolder(folderPathTmp);
				IObjectQueryRow result = (wrapped == null)?null:new ObjectQueryRowWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.util.XPNullPointerException e)
			{
				// An underlying null-pointer error, for example from a null path, surfaces as
				// NullReferenceException carrying the same message.
				throw new System.NullReferenceException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Retrieve all direct sub-folders of the folder corresponding to the specified
		/// folder id.
		///
		/// </summary>
		/// <param name="folderID">id of the folder for which to list sub-folders
		/// </param>
		/// <returns> A query containing the sub-folders of the specified folder.
		///
		/// </returns>
		public IObjectQuery GetSubFolders(int folderID)
		{
			try
			{
				int folderIDTmp = folderID;
				com.dalrilia.remote.prc.xp.IXPObjectQuery wrapped = wrappedInterface.GetSubFolders(folderIDTmp);
				IObjectQuery result = (wrapped == null)?null:new ObjectQueryWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		/// <summary> Retrieve sub-folders of the folder corresponding to the specified parentId.
		///
		/// </summary>
		/// <param name="folderID">parentId of the folder for which to list sub-folders
		/// </param>
		/// <param name="startRow">get results starting with this row
		/// </param>
		/// <param name="maxRows">max count of results to look at
		/// </param>
		/// <param name="sortProperty">property to sort results by (Unary.Name, Unary.Created,
		/// Unary.Modified)
		/// </param>
		/// <param name="filters">array of filters to use to restrict results (see QueryFilter)
		/// </param>
		/// <returns> XPObjectQuery - a query containing the sub-folders of the specified folder.
		///
		/// </returns>
		public IObjectQuery GetSubFolders(int folderID, int startRow, int maxRows, ObjectProperty sortProperty, QueryFilter[] filters)
		{
			// filters is dereferenced directly, so a null array throws NullReferenceException
			// here; an empty array is sent on as an empty filter list.
			try
			{
				int folderIDTmp = folderID;
				int startRowTmp = startRow;
				int maxRowsTmp = maxRows;
				// sortProperty must not be null, because GetUnderlyingProperty is called on it
				// without a check.
				com.dalrilia.remote.prc.procedural.xp.XPObjectProperty sortPropertyTmp = sortProperty.GetUnderlyingProperty();
				com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] filtersTmp = new com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[filters.Length];
				for (int i = 0; i < filters.Length; i++)
				{
					// A null element in filters throws NullReferenceException here, before
					// anything is sent to the remote manager.
					com.dalrilia.remote.prc.procedural.xp.XPQueryFilter element = filters[i].GetUnderlyingObject();
					filtersTmp[i] = element;
				}
				// The filters keep their order when unwrapped, one underlying filter per slot.
				com.dalrilia.remote.prc.xp.IXPObjectQuery wrapped = wrappedInterface.GetSubFolders(folderIDTmp, startRowTmp, maxRowsTmp, sortPropertyTmp, filtersTmp);
				IObjectQuery result = (wrapped == null)?null:new ObjectQueryWrapper(wrapped);
				return result;
			}
			catch (com.dalrilia.openfoundation.extension.XPRemoteException e)
			{
				if (e.isPortalException())
				{
					throw new PortalException(e.GetInnerException());
				}
				else
				{
					throw (SoapException) e.GetInnerException();
				}
			}
		}
		
		public  override string ToString()
		{
			return wrappedInterface.ToString();
		}
	}
}
