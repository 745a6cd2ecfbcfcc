/*
 * Holds the folder, start row, max rows, unapproved flag, sort property and filters, each with a
 * getter and a setter; Execute returns the resulting IObjectQuery.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IDocumentQuery
    {
        int GetFolderID();
        void SetFolderID(int folderID);
        int GetStartRow();
        void SetStartRow(int startRow);
        int GetMaxRows();
        void SetMaxRows(int maxRows);
        bool IsShowUnapproved();
        void SetShowUnapproved(bool showUnapproved);
        ObjectProperty GetSortProperty();
        void SetSortProperty(ObjectProperty sortProperty);
        QueryFilter[] GetFilters();
        void SetFilters(QueryFilter[] filters);
        IObjectQuery Execute();
    }
}
