namespace Dalrilia.Remote.PRC.Collaboration.Document
{
    /// <summary>
    /// Folder queries add only sort orders to the base filter.
    /// </summary>
    public interface IDocumentFolderFilter : Dalrilia.Remote.PRC.Collaboration.Query.IFilter
    {
        DocumentFolderQueryOrder[] QueryOrders { get; set; }
    }
}
