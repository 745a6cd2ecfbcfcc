/*
 * Declares a mutable document query. Its folder, start row, maximum rows, unapproved flag, sort
 * property and filters each have a getter and setter. execute returns an IXPObjectQuery, and
 * IXPDocumentManager.createQuery supplies the query.
 */
namespace com.dalrilia.remote.prc.xp
{
	public interface IXPDocumentQuery
	{
		int getFolderID();
		void setFolderID(int folderID);

		int getStartRow();
		void setStartRow(int startRow);
		
		int getMaxRows();
		void setMaxRows(int maxRows);

		bool isShowUnapproved();
		void setShowUnapproved(bool showUnapproved);

		com.dalrilia.remote.prc.procedural.xp.XPObjectProperty getSortProperty();
		void setSortProperty(com.dalrilia.remote.prc.procedural.xp.XPObjectProperty sortProperty);

		com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] getFilters();
		void setFilters(com.dalrilia.remote.prc.procedural.xp.XPQueryFilter[] filters);

		IXPObjectQuery execute();
	}
}
