using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dalrilia.Remote.PRC
{
	
	/// <summary> DocumentQueryWrapper
	///
	/// Represents the parameters of a document query call.
	///
	/// <p> DocumentQueryWrapper is a black box, hence it will not be communicating
	/// to the remote server after every method call made on it. Instead it will be communicate
	/// to the remote server just before smart object returns or when a network call
	/// is made on the smart object.
	///
	/// </summary>
	///
	/// <seealso cref="">IXPDocumentQuery
	///
	/// </seealso>
	internal class DocumentQueryWrapper:IDocumentQuery
	{
		internal object getUnderlyingObject()
		{
			return wrappedInterface;
		}
		private com.dalrilia.remote.prc.xp.IXPDocumentQuery wrappedInterface;
		
		/// <summary> This method is not documented as it should not be used
		/// when coding against Foundation Server.
		///
		/// </summary>
		internal DocumentQueryWrapper(com.dalrilia.remote.prc.xp.IXPDocumentQuery wrappedInterface)
		{
			this.wrappedInterface = wrappedInterface;
		}
		
		/// <summary> Gets ID of the folder to use when querying for documents.
		///
		/// </summary>
		/// <returns> id of document folder
		///
		/// </returns>
		public int GetFolderID()
		{
			int wrapped = wrappedInterface.getFolderID();
			int result = wrapped;
			return result;
		}
		
		/// <summary> Sets the ID of the folder to use when querying for documents.
		///
		/// </summary>
		/// <param name="folderID">new id to use
		///
		/// </param>
		public void SetFolderID(int folderID)
		{
			int folderIDTmp = folderID;
			wrappedInterface.setFolderID(folderIDTmp);
		}
		
		/// <summary> Gets the first row to get in query. Default value is 1 meaning first record returned.
		///
		/// </summary>
		/// <returns> the first row to get in query
		///
		/// </returns>
		public int GetStartRow()
		{
			int wrapped = wrappedInterface.getStartRow();
			int result = wrapped;
			return result;
		}
		
		/// <summary> Sets the first row to get in query.  Setting to 1 means start with the first row.
		///
		/// </summary>
		/// <param name="startRow">value to use
		///
		/// </param>
		public void SetStartRow(int startRow)
		{
			int startRowTmp = startRow;
			wrappedInterface.setStartRow(startRowTmp);
		}
		
		/// <summary> Gets the maximum rows to return in query.
		///
		/// </summary>
		/// <returns> the maximum rows to return
		///
		/// </returns>
		public int GetMaxRows()
		{
			int wrapped = wrappedInterface.getMaxRows();
			int result = wrapped;
			return result;
		}
		
		/// <summary> Sets the maximum rows to return in query. Value must not be negative.
		///
		/// </summary>
		/// <param name="maxRows">new value to use
		///
		/// </param>
		public void SetMaxRows(int maxRows)
		{
			int maxRowsTmp = maxRows;
			wrappedInterface.setMaxRows(maxRowsTmp);
		}
		
		/// <summary> Return true if unapproved documents are to be shown, false if just documents that are approved.
		/// Default is false.
		///
		/// </summary>
		/// <returns> whether unapproved documents are to be shown
		///
		/// </returns>
		public bool IsShowUnapproved()
		{
			bool wrapped = wrappedInterface.isShowUnapproved();
			bool result = wrapped;
			return result;
		}
		
		/// <summary> Sets whether to also show the unapproved documents, default false.
		///
		/// </summary>
		/// <param name="showUnapproved">true if unapproved files are to be shown, default false
		///
		/// </param>
		public void SetShowUnapproved(bool showUnapproved)
		{
			bool showUnapprovedTmp = showUnapproved;
			wrappedInterface.setShowUnapproved(showUnapprovedTmp);
		}
		
		/// <summary> Returns the ObjectProperty that is being used to sort the query.</summary>
		///
		/// <returns> the sort property
		/// </returns>
		public ObjectProperty GetSortProperty()
		{
			com.dalrilia.remote.prc.procedural.xp.XPObjectProperty wrapped = wrappedInterface.getSortProperty();
			// The underlying property is mapped back to one of the static ObjectProperty instances
			// through GetNativeProperty, rather than wrapped in a new object.
			ObjectProperty result = ObjectProperty.GetNativeProperty(wrapped);
			return result;
		}
		
		/// <summary> Sets the ObjectProperty that is to be used to sort the query.</summary>
		///
		/// <param name="sortProperty">property to use
		/// </param>
		public void SetSortProperty(ObjectProperty sortProperty)
		{
			// A null sortProperty throws NullReferenceException here, before the query is changed.
			com.dalrilia.remote.prc.procedural.xp.XPObjectProperty sortPropertyTmp = sortProperty.GetUnderlyingProperty();
			wrappedInterface.setSortProperty(sortPropertyTmp);
		}
		
		/// <summary> Returns the current filters being used as restrictions against the query.</summary>
		///
		/// <returns> filters to use to restrict query
		/// </returns>
		public QueryFilter[] GetFilters()
		{
			com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] wrapped = wrappedInterface.getFilters();
			// Each underlying filter is rewrapped by its exact type; an unsupported filter type
			// makes the whole call throw rather than return a partial array.
			QueryFilter[] result = new QueryFilter[wrapped.Length];
			for (int i = 0; i < wrapped.Length; i++)
			{
				QueryFilter element = QueryFilter.CreateNativeFilter(wrapped[i]);
				result[i] = element;
			}
			return result;
		}
		
		/// <summary> Sets the list of filters to use to apply to the query to restrict results to a subset of all possible
		/// results.</summary>
		///
		/// <param name="filters">array of filters to use
		/// </param>
		public void SetFilters(QueryFilter[] filters)
		{
			try
			{
				// A null filters array, or a null element in it, throws NullReferenceException;
				// only the underlying illegal-argument error is converted below.
				com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] filtersTmp = new com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[filters.Length];
				for (int i = 0; i < filters.Length; i++)
				{
					com.dalrilia.remote.prc.procedural.xp.XPQueryFilter element = filters[i].GetUnderlyingObject();
					filtersTmp[i] = element;
				}
				wrappedInterface.setFilters(filtersTmp);
			}
			catch (com.dalrilia.openfoundation.util.XPIllegalArgumentException e)
			{
				throw new System.ArgumentException(e.GetMessage());
			}
		}
		
		/// <summary> Executes the query and returns an XPObjectQuery object.
		///
		/// </summary>
		/// <returns> An XPObjectQuery with the specified results.
		///
		/// </returns>
		public IObjectQuery Execute()
		{
			try
			{
				// The remote round trip happens here; setters earlier on this query only change
				// local state.
				com.dalrilia.remote.prc.xp.IXPObjectQuery wrapped = wrappedInterface.execute();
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
