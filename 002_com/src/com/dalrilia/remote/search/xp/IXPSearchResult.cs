/*
 * Declares a whole search response, which groups the hit records with paging counts, a numeric
 * result code and its message, and a flag about description encoding.
 */
namespace com.dalrilia.remote.search.xp
{
    public interface IXPSearchResult
    {
        int GetTotalNumberOfHits();
        void SetTotalNumberOfHits(int hits);
        int GetNumberSkipped();
        void SetNumberSkipped(int skipped);
        IXPSearchRecord[] GetSearchResultList();
        void SetSearchResultList(IXPSearchRecord[] records);
        int GetResultCode();
        void SetResultCode(int resultCode);
        string GetResultMessage();
        void SetResultMessage(string resultMessage);
        bool IsDescriptionEncoded();
        void SetDescriptionEncoded(bool encoded);
    }
}
