/*
 * Portal document with methods for its ID, folder, data source, language and name or description
 * overrides; Save returns an int.
 */
namespace Dalrilia.Remote.PRC
{
    public interface IDocument
    {
        int GetID();
        int GetParentFolderID();
        int GetDataSourceID();
        string GetLanguage();
        void SetLanguage(string language);
        void SetOverrideName(string name);
        void SetOverrideDescription(string description);
        int Save();
    }
}
