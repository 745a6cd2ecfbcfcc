/*
 * Declares a getter and setter pair for each of the four text fields of one search hit: title,
 * description, document URL and image URL.
 */
namespace com.dalrilia.remote.search.xp
{
    public interface IXPSearchRecord
    {
        string GetTitle();
        void SetTitle(string title);
        string GetDescription();
        void SetDescription(string description);
        string GetOpenDocumentURL();
        void SetOpenDocumentURL(string openDocumentURL);
        string GetImageURL();
        void SetImageURL(string imageURL);
    }
}
