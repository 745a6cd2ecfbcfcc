namespace com.dalrilia.remote.prc.xp
{
	using	XPIndexOutOfBoundsException	= com.dalrilia.openfoundation.util.XPIndexOutOfBoundsException;
	using	XPObjectProperty			= com.dalrilia.remote.prc.procedural.xp.XPObjectProperty;
	using	XPQueryResult				= com.dalrilia.remote.prc.procedural.xp.XPQueryResult;
	
	/// <summary> A query that has been sent to the portal, or the results of a query.
	/// 
	/// </summary>
	public class XPObjectQuery : IXPObjectQuery
	{
		internal XPQueryResult queryResult;
		
		internal XPObjectClass clazz;
		internal XPObjectManager parentManager;

		internal XPObjectProperty[] columns;
		
		internal XPObjectQuery(XPQueryResult queryResult, XPObjectClass clazz, XPObjectManager parentManager)
		{
			this.queryResult = queryResult;
			this.clazz = clazz;
			this.parentManager = parentManager;
			
			// Columns are only built when the result carries them; with no columns the array stays
			// null and rows built from it cannot be read.
			if (queryResult.getColumns() != null)
			{
				columns = new XPObjectProperty[queryResult.getColumns().Length];
				for (int i = 0; i < queryResult.getColumns().Length; i++)
					columns[i] = XPObjectProperty.parse(queryResult.getColumns(i), clazz.toInteger());
			}
		}
		
		/// <summary> Returns the number of rows returned by this query.
		/// 
		/// </summary>
		public virtual int getRowCount()
		{
			// A result with no data counts as zero rows rather than failing.
			if (queryResult.getData() == null)
				return 0;
			return queryResult.getData().Length;
		}
		
		/// <summary> Gets a query row.
		/// 
		/// </summary>
		/// <param name="row">Which row to obtain (0-based).
		/// </param>
		/// <returns> An <code>IXPObjectQueryRow</code> instance representing
		/// that row of query output.
		/// </returns>
		public virtual IXPObjectQueryRow getRow(int row)
		{
			// Valid rows run from 0 to getRowCount() - 1; a query with no data rejects every
			// index.
			if (row < 0 || row >= getRowCount())
				throw new XPIndexOutOfBoundsException("The row requested (" + row + ") was out of range.");
			
			// Each call builds a new row object over the shared column array and the data for that
			// row.
			return new XPObjectQueryRow(columns, queryResult.getData(row), clazz, this);
		}
	}
}
