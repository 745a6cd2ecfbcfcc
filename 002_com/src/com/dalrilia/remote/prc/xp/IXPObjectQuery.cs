namespace com.dalrilia.remote.prc.xp
{
	/// <summary>
	/// With a row count of 5, the valid rows are 0 through 4.
	/// </summary>
	public interface IXPObjectQuery
	{
		/**
		 * gets total number of results from the query
		 */
		int getRowCount();
		
		/**
		 * gets the object for the indicated result (0-based)
		 */
		IXPObjectQueryRow getRow(int row);
	}
}
