using System;
using com.dalrilia.openfoundation.util;
using com.dalrilia.remote.prc.procedural.xp;
namespace com.dalrilia.remote.prc.xp
{
	
	
	/// <summary>
	/// Holds the settings for a document query in one folder and runs it against the directory
	/// procedures.
	/// </summary>
	public class XPDocumentQuery : IXPDocumentQuery
	{
        /* 
         * Query Filters. Query filters that are supported by the directory
         * API sit in the supportedPropertyFilters list. If we receive a query
         * filter that is not supported by the API we raise an exception.
         */

		private XPRemoteSession session;
		
		/// <summary> The ID of the folder to be queried.
		/// </summary>
		private int folderID;

		/// <summary> The first row of the query results to be returned.
		/// </summary>
		private int startRow;

		/// <summary> The number of rows returned in the results of this query.  If
		/// maxRows is not specified by the client then XP will not enforce the
		/// cutoff for the number of rows returned.
		/// </summary>
		private int maxRows;

		/// <summary> Specifies whether or not the query result should include documents
		/// that have not been approved.
		/// </summary>
		private bool showUnapproved;



		/// <summary> Specifies whether or not the query result should include all documents</summary>
		private bool showAllUnapproved;

		/// <summary> A property that specifies how to sort the results of the query.
		/// </summary>
		private XPObjectProperty sortProperty;

		/// <summary> A flag to indicate whether or not the result should return in ascending (as opposed to descending) order.
		/// </summary>
		private bool sortOrderAscending;

		/// <summary> An array of filters to apply to the query or null if no filters</summary>
		private XPQueryFilter[] filters;
		
		public XPDocumentQuery(XPRemoteSession session)
		{
			this.session = session;
		}

		public virtual int getFolderID()
		{
			return folderID;
		}
		
		public virtual void  setFolderID(int folderID)
		{
			this.folderID = folderID;
		}
		
		public virtual int getStartRow()
		{
			return startRow;
		}
		
		public virtual void  setStartRow(int startRow)
		{
			this.startRow = startRow;
		}
		
		public virtual int getMaxRows()
		{
			return maxRows;
		}
		
		public virtual void  setMaxRows(int maxRows)
		{
			this.maxRows = maxRows;
		}
		
		public virtual bool isShowUnapproved()
		{
			return showUnapproved;
		}
		
		public virtual void  setShowUnapproved(bool showUnapproved)
		{
			this.showUnapproved = showUnapproved;
		}

		public virtual bool isShowAllUnapproved()
		{
			return showAllUnapproved;
		}
		
		public virtual void  setShowAllUnapproved(bool showAllUnapproved)
		{
			this.showAllUnapproved = showAllUnapproved;
		}

		public virtual XPObjectProperty getSortProperty()
		{
			return sortProperty;
		}
		
		public virtual void  setSortProperty(XPObjectProperty sortProperty)
		{
			this.sortProperty = sortProperty;
		}

		public virtual bool isSortOrderAscending()
		{
			return sortOrderAscending;
		}
		
		public virtual void  setSortOrder(bool isAscending)
		{
			this.sortOrderAscending = isAscending;
		}

		/// <returns> an array of filters applied to the query, or null if
		/// none is specified
		/// </returns>
		public virtual XPQueryFilter[] getFilters()
		{
			return filters;
		}
		
		public virtual void  setFilters(XPQueryFilter[] filters)
		{
			// Only these properties may be used in filters; any other property rejects the whole
			// array.
			XPArrayList supportedPropertyFilters = new XPArrayList();
			supportedPropertyFilters.Add(XPObjectProperty.Created);
			supportedPropertyFilters.Add(XPObjectProperty.Description);
			supportedPropertyFilters.Add(XPObjectProperty.IsLocalized);
			supportedPropertyFilters.Add(XPObjectProperty.Language);
			supportedPropertyFilters.Add(XPObjectProperty.LastModified);
			supportedPropertyFilters.Add(XPObjectProperty.LastModifiedBy);
			supportedPropertyFilters.Add(XPObjectProperty.Name);
			supportedPropertyFilters.Add(XPObjectProperty.ObjectID);
			supportedPropertyFilters.Add(XPObjectProperty.OwnerID);
			supportedPropertyFilters.Add(XPDocumentProperty.ContentLanguage);
			supportedPropertyFilters.Add(XPDocumentProperty.DatasourceID);
			supportedPropertyFilters.Add(XPDocumentProperty.DocumentTypeID);
			supportedPropertyFilters.Add(XPDocumentProperty.NumParents);
			supportedPropertyFilters.Add(XPDocumentProperty.ParentFolderID);
			supportedPropertyFilters.Add(XPCrawlerProperty.ImageUUID);

			int nameID = XPObjectProperty.Name.toInteger();
			int containsID = XPOperator.Contains.toInteger();
			int doesNotContainID = XPOperator.DoesNotContain.toInteger();
			
			// A null filter array throws here; the filters are stored only when every one passes.
			for (int i = 0; i < filters.Length; i++)
			{
				XPQueryFilter qf = filters[i];
				if (!supportedPropertyFilters.Contains(filters[i].getProperty()))
				{
					throw new XPIllegalArgumentException("Property " + qf.getProperty().ToString() + " not supported.");
				}
				if (qf is XPStringQueryFilter)
				{
					int op = qf.getOperator().toInteger();
					int property = qf.getProperty().toInteger();
					// Contains and DoesNotContain are refused for string filters on the Name
					// property of documents.
					if (
                        property == nameID &&
                        (
                        op == containsID || op == doesNotContainID
                        )
                        )
					{
						throw new XPIllegalArgumentException("Operator " + qf.getOperator().ToString() + " not supported with StringQueryFilter when querying by name on documents.");
					}
				}
			}
			// Stored only once all filters have been checked, so a failed call keeps the previous
			// filters.
			this.filters = filters;
		}
		
		
		
		/// <seealso cref="IXPDocumentQuery.execute()">
		/// </seealso>
		public virtual IXPObjectQuery execute()
		{
			IXPDirectoryProcedures procs = session.getDirectoryProcedures();
			
			// The sort property must be set before execute, as createQuery does; showAllUnapproved
			// and sort order are not sent.
			XPQueryResult queryResult = procs.QueryForDocuments(session.getLoginToken(), folderID, showUnapproved, sortProperty.toInteger(), startRow, maxRows, filters);
			
			XPObjectQuery query = new XPObjectQuery(queryResult, XPObjectClass.Document, null);
			return query;
		}
		
		
	}
}
